/*
 * Converts ChromaKeyEffect objects between managed instances and native WinRT pointers, singly or
 * in arrays. Each reference built here is tagged with the Guid parsed from
 * IidStrings.GetChromaKeyEffectIid() at call time. The array methods run the single-object
 * converters per element, so both paths share one set of null rules. Each create or convert method
 * has a Dispose partner that frees its result.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 169
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ChromaKeyEffect
    {
        /// <summary>
        /// Short-circuits on null before the Guid is parsed and returns default, a null reference.
        /// Otherwise it wraps the effect under the parsed interface ID.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect obj) =>
            !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, new global::System.Guid(IidStrings.GetChromaKeyEffectIid()), true) : default;
        /// <summary>
        /// Returns an ObjectReferenceValue rather than an IObjectReference. It does no null check,
        /// leaving that to the library call.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(IidStrings.GetChromaKeyEffectIid()), true);
        /// <summary>
        /// Returns IntPtr.Zero for a null marshaler, so callers can skip their own check.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect FromAbi(global::System.IntPtr thisPtr) =>
            global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer is the caller's to release with DisposeAbi. A null effect
        /// short-circuits to IntPtr.Zero.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect obj) =>
            !(obj is null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect>.GetAbiArray(box);
        /// <summary>
        /// Converts each native pointer in the boxed array back to a managed effect through
        /// FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Frees a marshaler from CreateMarshaler through the untyped
        /// MarshalInspectable&lt;object&gt; helper.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ChromaKeyEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed native array, the array counterpart of DisposeAbi.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 414
#pragma warning restore 0169
