/*
 * Marshals BrightnessEffect across the WinRT ABI as single objects or arrays. The interface Guid
 * is parsed from IidStrings.GetBrightnessEffectIid() on every call. CreateMarshaler2 and
 * FromManaged form the core path, and the array methods and pointer conversion reuse them.
 * Marshalers and pointers created here are released by the Dispose method of the same shape.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 169
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BrightnessEffect
    {
        /// <summary>
        /// Returns null for a null effect. Otherwise it returns a reference-type marshaler over the
        /// IUnknown vtable that DisposeMarshaler later releases.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect obj) =>
            !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, new global::System.Guid(IidStrings.GetBrightnessEffectIid()), true) : default;
        /// <summary>
        /// The value-struct variant behind FromManaged and CreateMarshalerArray. It hands null to
        /// MarshalInspectable unchecked.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(IidStrings.GetBrightnessEffectIid()), true);
        /// <summary>
        /// Null-safe lookup of the underlying pointer, so a null marshaler simply gives
        /// IntPtr.Zero.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect FromAbi(global::System.IntPtr thisPtr) =>
            global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect.FromAbi(thisPtr);
        /// <summary>
        /// Detaching moves ownership of the reference to the caller. Without the later DisposeAbi
        /// call, that reference stays held.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect obj) =>
            !(obj is null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// One CreateMarshaler2 result per element, all tagged with the BrightnessEffect interface
        /// ID.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements map to zero pointers because each one passes through FromManaged.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BrightnessEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees a single owned pointer, such as one from FromManaged, with the untyped inspectable
        /// helper.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 414
#pragma warning restore 0169
