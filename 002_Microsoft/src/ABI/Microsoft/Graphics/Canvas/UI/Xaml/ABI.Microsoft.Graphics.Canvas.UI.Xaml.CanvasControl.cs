/*
 * Marshaling entry points that let a CanvasControl cross the WinRT ABI as an object reference or
 * raw pointer, alone or in arrays. All members forward to the WinRT marshaling helpers, which use
 * the ICanvasControlMethods IID to choose the interface. Outbound values are wrapped by
 * CreateMarshaler or CreateMarshaler2, their pointers read with GetAbi, and the marshalers freed
 * with DisposeMarshaler. Inbound pointers become CanvasControl instances through FromAbi.
 */
using System;
using System.ComponentModel;
using WinRT;
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    /// <summary>
    /// Kept out of editor completion; used only as a holder for static helpers.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public struct CanvasControl
    {
        /// <summary>
        /// A null control produces a null reference, not an empty marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl obj) => obj != null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.IID, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl.FromAbi(thisPtr);
        /// <summary>
        /// Detach transfers the reference to the caller, who releases it later with DisposeAbi; for
        /// null the result is IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so each non-null entry yields an owned pointer;
        /// release the result with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore CA2094
