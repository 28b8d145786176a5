/*
 * Converts AlphaMaskEffect objects between the managed projection and raw WinRT interface
 * pointers, one at a time or as arrays. Each reference it builds carries the interface ID parsed
 * from IidStrings.GetAlphaMaskEffectIid(). The array methods reuse CreateMarshaler2, FromManaged
 * and FromAbi for each element. Whatever the Create and FromManaged methods hand out is released
 * through the matching Dispose methods.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 169
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Keeps this field-less ABI struct out of editor completion lists, where it would share its
    /// name with the projected effect class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AlphaMaskEffect
    {
        /// <summary>
        /// A null effect gives a null reference instead of a marshaler. Otherwise the
        /// IObjectReference wraps the object under the parsed interface ID and is later released
        /// with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect obj) =>
            !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, new global::System.Guid(IidStrings.GetAlphaMaskEffectIid()), true) : default;
        /// <summary>
        /// Returns an ObjectReferenceValue struct rather than an IObjectReference and has no null
        /// check of its own. FromManaged and CreateMarshalerArray both build on this variant.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(IidStrings.GetAlphaMaskEffectIid()), true);
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect FromAbi(global::System.IntPtr thisPtr) =>
            global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the raw pointer to the caller, so the reference is not released here and is
        /// later freed with DisposeAbi. A null effect becomes IntPtr.Zero without creating
        /// anything.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect obj) =>
            !(obj is null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Sends each element through FromManaged, so a null entry becomes a zero pointer and any
        /// other entry becomes a detached reference.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a boxed native array through MarshalInspectable&lt;object&gt;, the same untyped
        /// helper that DisposeAbi uses for a single pointer.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 414
#pragma warning restore 0169
