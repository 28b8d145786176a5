/*
 * Marshals BlendEffect between managed objects and native WinRT interface pointers, for single
 * values and arrays. All references it builds use the Guid parsed from
 * IidStrings.GetBlendEffectIid(). The array methods lean on CreateMarshaler2, FromManaged and
 * FromAbi per element, so null handling matches the single-value path. Resources handed out are
 * released through the paired Dispose methods.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 169
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BlendEffect
    {
        /// <summary>
        /// The null check comes before any Guid parsing, so a null effect costs nothing and returns
        /// a null reference.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.BlendEffect obj) =>
            !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.BlendEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, new global::System.Guid(IidStrings.GetBlendEffectIid()), true) : default;
        /// <summary>
        /// Unlike CreateMarshaler, this goes through MarshalInspectable&lt;object&gt; and returns a
        /// value struct. The struct is detached by FromManaged or collected by
        /// CreateMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.BlendEffect obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(IidStrings.GetBlendEffectIid()), true);
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Conversion from a native pointer is left entirely to the projected BlendEffect class's
        /// own FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.BlendEffect FromAbi(global::System.IntPtr thisPtr) =>
            global::Microsoft.Graphics.Canvas.Effects.BlendEffect.FromAbi(thisPtr);
        /// <summary>
        /// Returns a pointer the caller owns: Detach stops the ObjectReferenceValue from releasing
        /// it, so DisposeAbi has to. A null effect gives IntPtr.Zero.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.BlendEffect obj) =>
            !(obj is null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BlendEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.BlendEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BlendEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BlendEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.BlendEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BlendEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Zero pointers stand in for null elements, because each entry is converted by
        /// FromManaged.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.BlendEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BlendEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Frees the marshalers collected by CreateMarshalerArray for the same element type.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BlendEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BlendEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed native array with the untyped inspectable helper, matching DisposeAbi for
        /// single pointers.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 414
#pragma warning restore 0169
