/*
 * Converts DpiCompensationEffect objects between their managed form and the raw interface pointers
 * passed across the Windows Runtime boundary, for single values and for arrays. Outbound,
 * CreateMarshaler or CreateMarshaler2 wraps the object under the interface ID read from GuidData,
 * and GetAbi or FromManaged yields the pointer. Inbound, FromAbi rebuilds the managed object. Each
 * creation path has a matching Dispose method that the caller runs once the native side is
 * finished with the value.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Hidden from editor completion lists; the struct holds no state and only groups static
    /// conversion helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DpiCompensationEffect
    {
        /// <summary>
        /// A null effect gives a null reference without reaching the helper, so callers must handle
        /// null before calling GetAbi, which turns null into a zero pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(GuidData.DpiCompensationEffectIid()), true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this does no null check of its own, and a null argument goes
        /// straight to the helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(GuidData.DpiCompensationEffectIid()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect.FromAbi(thisPtr);
        /// <summary>
        /// Null gives a zero pointer. Otherwise the pointer is detached from the marshaler value,
        /// so the caller owns it and DisposeAbi is the matching release.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.FromAbiArray(box, global::ABI.Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect.FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes a zero pointer in the
        /// native array.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
