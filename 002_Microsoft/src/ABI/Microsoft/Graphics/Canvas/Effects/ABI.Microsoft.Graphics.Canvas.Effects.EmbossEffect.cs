/*
 * Turns EmbossEffect objects into Windows Runtime interface pointers and back, one value or a
 * whole array at a time. Outbound calls wrap the object under the interface ID from GuidData,
 * which the IID property also exposes. The pointer is either borrowed through a reference
 * (CreateMarshaler, then GetAbi) or taken over by the caller (FromManaged). Each outbound path is
 * paired with a Dispose method.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct EmbossEffect
    {
        /// <summary>
        /// Constructs a fresh Guid from GuidData on every read; nothing is cached.
        /// </summary>
        internal static global::System.Guid IID => new global::System.Guid(GuidData.EmbossEffectIid());
        /// <summary>
        /// Null in gives null out, and GetAbi later maps that null to a zero pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.EmbossEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.EmbossEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(GuidData.EmbossEffectIid()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.EmbossEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(GuidData.EmbossEffectIid()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.EmbossEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.EmbossEffect.FromAbi(thisPtr);
        /// <summary>
        /// Returns zero for null. Otherwise Detach passes ownership of the pointer to the caller,
        /// and DisposeAbi is the matching release.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.EmbossEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EmbossEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.EmbossEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EmbossEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EmbossEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.EmbossEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EmbossEffect>.FromAbiArray(box, global::ABI.Microsoft.Graphics.Canvas.Effects.EmbossEffect.FromAbi);
        /// <summary>
        /// FromManaged is applied to each entry, so nulls in the array become zero pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.EmbossEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EmbossEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EmbossEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EmbossEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases an array returned by FromManagedArray.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
