/*
 * Marshals ArithmeticCompositeEffect instances across the WinRT boundary, both as single objects
 * and as arrays. Every reference it creates is tagged with a Guid parsed anew on each call from
 * IidStrings.GetArithmeticCompositeEffectIid(). The per-object methods do the real work, and the
 * array methods pass them in as element converters. A value created here goes back through the
 * paired Dispose method once native code no longer needs it.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 169
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Hides this ABI-side struct from editor completion, so the projected effect class of the same
    /// name is the one users pick.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ArithmeticCompositeEffect
    {
        /// <summary>
        /// Builds the class-typed marshaler over the IUnknown vtable, but only for a non-null
        /// effect. For null it returns default, which is null for the IObjectReference return type.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect obj) =>
            !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, new global::System.Guid(IidStrings.GetArithmeticCompositeEffectIid()), true) : default;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(IidStrings.GetArithmeticCompositeEffectIid()), true);
        /// <summary>
        /// Null-tolerant, so it can take CreateMarshaler's result for a null effect directly and
        /// yield IntPtr.Zero.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Has no logic of its own and forwards to the static FromAbi of the projected class.
        /// FromAbiArray passes this method as its element converter.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect FromAbi(global::System.IntPtr thisPtr) =>
            global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect.FromAbi(thisPtr);
        /// <summary>
        /// The pointer comes out of CreateMarshaler2 already detached, so ownership of that
        /// reference moves to whoever receives it. DisposeAbi is the matching release.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect obj) =>
            !(obj is null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element is wrapped through CreateMarshaler2 under the same interface ID. The
        /// resulting MarshalerArray is released as one unit by DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.GetAbiArray(box);
        /// <summary>
        /// Unpacks the boxed native array and turns each pointer back into a managed effect through
        /// FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Uses the untyped MarshalInspectable&lt;object&gt; helper, even though CreateMarshaler
        /// made the reference with the effect-typed one.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 414
#pragma warning restore 0169
