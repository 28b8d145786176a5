/*
 * Converts BorderEffect objects to raw WinRT interface pointers and back, individually or in
 * arrays. Every marshaler is keyed by the Guid parsed from IidStrings.GetBorderEffectIid() on each
 * call. The array helpers take the single-object methods as element callbacks. The Dispose methods
 * free what the creating methods hand out: marshalers, marshaler arrays, detached pointers and
 * boxed arrays.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 169
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Hides this interop struct from editor completion, leaving the projected BorderEffect class
    /// as the visible type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BorderEffect
    {
        /// <summary>
        /// A non-null effect gets an IObjectReference typed to the projected class over the
        /// IUnknown vtable. A null effect gets null, and DisposeMarshaler is its release.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.BorderEffect obj) =>
            !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.BorderEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, new global::System.Guid(IidStrings.GetBorderEffectIid()), true) : default;
        /// <summary>
        /// Performs no null check, unlike the other creating methods. The Guid is parsed from the
        /// IID string every time it runs.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.BorderEffect obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(IidStrings.GetBorderEffectIid()), true);
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Forwards to the projected class's static FromAbi, which alone decides how a native
        /// pointer becomes a managed object.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.BorderEffect FromAbi(global::System.IntPtr thisPtr) =>
            global::Microsoft.Graphics.Canvas.Effects.BorderEffect.FromAbi(thisPtr);
        /// <summary>
        /// Example: a non-null effect yields a detached pointer that stays alive until DisposeAbi,
        /// while null yields IntPtr.Zero and nothing to free.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.BorderEffect obj) =>
            !(obj is null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BorderEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.BorderEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BorderEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BorderEffect>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds managed effects from a boxed native array by calling FromAbi on each element.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.BorderEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BorderEffect>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.BorderEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BorderEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases every marshaler collected in an array built by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BorderEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.BorderEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 414
#pragma warning restore 0169
