using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using WinRT;
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    [EditorBrowsable(EditorBrowsableState.Never)]
#if EMBED
    internal
#else
    public
#endif
    struct CanvasVirtualImageSource
    {
        public static Guid IID => new Guid(IidData.CanvasVirtualImageSourceIid());
        public static unsafe IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(IidData.CanvasVirtualImageSourceIid())) : null;
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(IidData.CanvasVirtualImageSourceIid()));
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource.FromAbi(thisPtr);
        public static unsafe IntPtr FromManaged(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
