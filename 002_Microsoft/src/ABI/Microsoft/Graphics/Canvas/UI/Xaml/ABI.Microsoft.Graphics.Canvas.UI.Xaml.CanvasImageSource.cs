/*
 * Marshals CanvasImageSource objects across the WinRT interop boundary in both directions, for
 * single values and arrays. Every member is a one-line call into the WinRT marshaling helpers
 * keyed by the ICanvasImageSourceMethods IID. For an outbound call a marshaler is created, its ABI
 * pointer is read and passed, and the marshaler is disposed afterwards. For inbound data, FromAbi
 * and FromAbiArray rebuild the managed objects.
 */
using System;
using System.ComponentModel;
using WinRT;
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    /// <summary>
    /// Excluded from editor completion; the struct has no instance state and only hosts static
    /// helpers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasImageSource
    {
        /// <summary>
        /// Checks for null before marshaling and returns null in that case.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource obj) => obj != null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasImageSourceMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasImageSourceMethods.IID, true);
        /// <summary>
        /// Returns IntPtr.Zero for a null reference instead of calling the helper.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource.FromAbi(thisPtr);
        /// <summary>
        /// The pointer returned is detached, so ownership moves to the caller, who frees it with
        /// DisposeAbi; null input gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Converts each element with FromManaged; release the resulting pointers with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore CA2094
