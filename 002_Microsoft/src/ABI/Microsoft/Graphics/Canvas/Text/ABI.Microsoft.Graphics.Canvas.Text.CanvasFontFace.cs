using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using WinRT;
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Text
{
    [EditorBrowsable(EditorBrowsableState.Never)]
#if EMBED
    internal
#else
    public
#endif
    struct CanvasFontFace
    {
        internal static Guid IID => new Guid(IidData.CanvasFontFaceIid());
        public static unsafe IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasFontFace obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(IidData.CanvasFontFaceIid())) : null;
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasFontFace obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(IidData.CanvasFontFaceIid()));
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Text.CanvasFontFace FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Text.CanvasFontFace.FromAbi(thisPtr);
        public static unsafe IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasFontFace obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasFontFace[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasFontFace[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasFontFace[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
