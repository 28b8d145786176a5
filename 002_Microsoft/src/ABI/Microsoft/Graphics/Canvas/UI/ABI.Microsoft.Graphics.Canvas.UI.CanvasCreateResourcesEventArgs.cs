/*
 * Converts CanvasCreateResourcesEventArgs between managed objects and native WinRT pointers for
 * interop calls, one at a time or as arrays. Each member is a thin forwarder to MarshalInspectable
 * or MarshalInterfaceHelper, tied to this type by the ICanvasCreateResourcesEventArgsMethods IID.
 * Outgoing objects are wrapped in marshalers whose ABI pointers are passed on and later freed with
 * the matching Dispose method. Incoming pointers are turned back into objects with FromAbi or
 * FromAbiArray.
 */
using System;
using System.ComponentModel;
using WinRT;
namespace ABI.Microsoft.Graphics.Canvas.UI
{
    /// <summary>
    /// Not shown in editor completion lists; the struct holds no fields and serves only as a
    /// container for static helpers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasCreateResourcesEventArgs
    {
        /// <summary>
        /// Returns null rather than a marshaler for a null argument; GetAbi below then reports
        /// IntPtr.Zero for that null reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs obj) => obj != null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.UI.ICanvasCreateResourcesEventArgsMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.UI.ICanvasCreateResourcesEventArgsMethods.IID, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer is owned by the caller and must be freed with DisposeAbi; a null
        /// argument gives IntPtr.Zero without creating a marshaler.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Each native element is rebuilt through this struct's FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore CA2094
