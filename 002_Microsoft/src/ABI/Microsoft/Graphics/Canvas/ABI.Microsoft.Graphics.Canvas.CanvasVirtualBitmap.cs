/*
 * Marshaling helpers that move CanvasVirtualBitmap objects across the WinRT boundary. They convert
 * between managed instances, object references and raw ABI pointers, singly and in arrays. Every
 * helper delegates to the WinRT marshaling classes and uses the ICanvasVirtualBitmapMethods IID to
 * pick the interface. A typical outbound call creates a marshaler, passes its ABI pointer, then
 * calls the matching Dispose method; inbound pointers become objects through FromAbi.
 */
using System;
using System.ComponentModel;
using WinRT;
namespace ABI.Microsoft.Graphics.Canvas
{
    /// <summary>
    /// Hidden from editor completion; the struct only groups static helpers and carries no instance
    /// data.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasVirtualBitmap
    {
        /// <summary>
        /// A null object yields a null reference instead of a marshaler, so callers must handle
        /// null before calling GetAbi, which maps null to IntPtr.Zero.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap obj) => obj != null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasVirtualBitmapMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasVirtualBitmapMethods.IID, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the native reference to the caller, who then owns it and releases it with
        /// DisposeAbi; null becomes IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element is marshaled with CreateMarshaler2; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore CA2094
