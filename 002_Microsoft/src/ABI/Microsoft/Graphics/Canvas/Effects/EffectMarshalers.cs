/*
 * Gives each projected effect class a static marshaler struct that moves instances across the
 * WinRT boundary. CreateMarshaler and CreateMarshaler2 wrap a managed effect in a native
 * reference, GetAbi reads its raw pointer, FromAbi rebuilds a managed effect from a pointer, and
 * FromManaged hands out a detached, caller-owned pointer. The array members apply the same
 * single-value steps to each element, and the Dispose members release what the create and
 * FromManaged calls produced. GrayscaleEffect, PosterizeEffect and PremultiplyEffect parse an IID
 * from a literal and pass it when creating marshalers. The rest call the IID-free overloads, and
 * VignetteEffect's throwing IID is read by none of its members.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    // Marshalers of effect classes that had none; without a known IID they marshal as IInspectable.
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct GrayscaleEffect
    {
        /// <summary>
        /// Parsed once when the struct's static state is first used. Both create methods pass it,
        /// so the pointer they produce is for the interface it names.
        /// </summary>
        internal static global::System.Guid IID { get; } = new global::System.Guid("103da9bc-7478-45d8-b8d2-63af4dfe140d");
        /// <summary>
        /// A null effect returns null without reaching MarshalInspectable. Otherwise the IID picks
        /// the interface the reference points to, and IUnknownVftbl types that reference's vtable
        /// view.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IID, true) : null;
        /// <summary>
        /// Has no null check of its own, unlike CreateMarshaler. FromManaged checks for null before
        /// calling it, but CreateMarshalerArray hands each element straight in.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IID, true);
        /// <summary>
        /// A null value gives 0. Nothing is detached, so the pointer stays owned by value and
        /// DisposeMarshaler(value) remains the way to release it.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Delegates to the projected GrayscaleEffect.FromAbi and releases nothing itself. The
        /// caller keeps its own reference to release, as get_Device does with DisposeAbi after
        /// FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes 0 without creating a marshaler. Otherwise Detach takes the pointer out of
        /// the ObjectReferenceValue; the caller then owns that reference and releases it, for
        /// example with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2, so array elements use the
        /// same IID as single values. Release the result with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the length and native data pointer of the array held in box, without converting
        /// its elements.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Passes each element through FromManaged, so a null element becomes a 0 entry and each
        /// non-null one becomes a detached, caller-owned pointer. Release the result with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GrayscaleEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Goes through MarshalInspectable&lt;object&gt; like every Dispose member in this file,
        /// whether or not the struct has an IID, so the IID used at creation plays no part in
        /// release.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Has no IID property, so CreateMarshaler and CreateMarshaler2 call the overloads that take
    /// only the object and the flag. The other members have the same shape as GrayscaleEffect's.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct HighlightsAndShadowsEffect
    {
        /// <summary>
        /// Generic over HighlightsAndShadowsEffect but with no vtable type argument. A null effect
        /// returns null before MarshalInspectable is reached.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect>.CreateMarshaler(obj, true) : null;
        /// <summary>
        /// Generic over object rather than the effect type, matching the object-typed
        /// DisposeMarshaler and DisposeAbi used for cleanup.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect.FromAbi(thisPtr);
        /// <summary>
        /// Example: FromManaged(null) returns 0 and creates nothing. FromManaged(effect) returns
        /// the pointer detached from a fresh marshaler, one reference the caller must later pass to
        /// DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HighlightsAndShadowsEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Follows the same member set and call pattern as HighlightsAndShadowsEffect, differing only
    /// in the projected type passed to the generic helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct HueRotationEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        /// <summary>
        /// Reads through the untyped MarshalInterfaceHelper&lt;object&gt;, so it accepts any
        /// reference CreateMarshaler returned here. A null reference maps to 0 instead of being
        /// dereferenced.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// A 0 pointer is handed to HueRotationEffect.FromAbi as is; this line adds no null
        /// handling.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element goes through CreateMarshaler2 via the lambda, so any change to single-value
        /// marshaling also applies to arrays.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// ABI IHueToRgbEffect.IID throws, but no member of this struct reads it, so marshaling goes
    /// through the IID-free overloads.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct HueToRgbEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        /// <summary>
        /// Typical order: CreateMarshaler, then GetAbi for the call argument, then DisposeMarshaler
        /// in a finally. GetBounds in the resource-creator wrappers follows the same order with its
        /// own marshaler.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds a managed array by calling this struct's FromAbi on each native element.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Counterpart of CreateMarshaler. A CreateMarshaler2 result is an ObjectReferenceValue,
        /// not an IObjectReference, so it cannot be passed here.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueToRgbEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// ABI IInvertEffect.IID throws; this struct never reads it and uses the IID-free overloads.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct InvertEffect
    {
        /// <summary>
        /// The returned reference must stay alive until the native side is done with the pointer
        /// GetAbi reads from it.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.InvertEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.InvertEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.InvertEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.InvertEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.InvertEffect.FromAbi(thisPtr);
        /// <summary>
        /// Detach separates the pointer from the temporary ObjectReferenceValue, which is not kept;
        /// without it the reference would still belong to that discarded value.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.InvertEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.InvertEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.InvertEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.InvertEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Only reads the length and data pointer out of box; elements are not converted or
        /// released.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.InvertEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.InvertEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.InvertEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.InvertEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.InvertEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.InvertEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.InvertEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Only GrayscaleEffect, PosterizeEffect and PremultiplyEffect parse an IID from a literal.
    /// PointSpecularEffect follows the IID-free pattern.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PointSpecularEffect
    {
        /// <summary>
        /// Returns null for a null effect, so callers must handle a null IObjectReference before
        /// using GetAbi or DisposeMarshaler on it.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// A 0 thisPtr is passed on as is. Here, only CreateMarshaler, GetAbi and FromManaged check
        /// for null.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect>.GetAbiArray(box);
        /// <summary>
        /// Builds the managed array element by element with this struct's FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointSpecularEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// One of the three structs that parse an IID. Both create methods choose the interface by that
    /// IID through the IUnknownVftbl-typed overloads.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PosterizeEffect
    {
        /// <summary>
        /// Holds a Guid parsed once, unlike VignetteEffect's IID, which throws on every read.
        /// </summary>
        internal static global::System.Guid IID { get; } = new global::System.Guid("EDDF0472-624E-41A0-BEC0-4DC1CAF80388");
        /// <summary>
        /// Must name the same IID as CreateMarshaler2. If the two differed, single values from
        /// CreateMarshaler and array elements from CreateMarshaler2 would point to different
        /// interfaces.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IID, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer is for the IID interface, because it comes from CreateMarshaler2
        /// called with IID.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PosterizeEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Follows the same IID-bearing pattern as PosterizeEffect, with its own literal.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PremultiplyEffect
    {
        /// <summary>
        /// Read only by the two create methods; no other member of the struct uses it.
        /// </summary>
        internal static global::System.Guid IID { get; } = new global::System.Guid("DB2D448C-9268-4966-B990-37F43BCFC181");
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IID, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each array element is marshaled for IID, because the lambda calls CreateMarshaler2.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PremultiplyEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer returned by FromManaged. DisposeAbi is untyped, so the IID used when
        /// the pointer was created does not matter here.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// IidData.RgbToHueEffectIid throws, and nothing in this struct calls it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct RgbToHueEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        /// <summary>
        /// Null-safe like every GetAbi in this file; the returned pointer still belongs to value.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer of an already-marshaled array held in box.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The result is caller-owned: every non-null entry came from FromManaged's Detach, so
        /// DisposeAbiArray must run once the native side is done.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.RgbToHueEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// IidData.SaturationEffectIid throws, but this struct never reads it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SaturationEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.SaturationEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.SaturationEffect.FromAbi(thisPtr);
        /// <summary>
        /// FromManaged and CreateMarshaler2 differ on null: only FromManaged checks first and
        /// returns 0.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.SaturationEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Example: an array holding one effect and one null yields two entries, a detached pointer
        /// and 0, because each element passes through FromManaged.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// ABI IScaleEffect.IID throws; ScaleEffect marshals without it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ScaleEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ScaleEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ScaleEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ScaleEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Calls the projected ScaleEffect.FromAbi; the caller still releases the reference it held
        /// on thisPtr.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ScaleEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ScaleEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.ScaleEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ScaleEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ScaleEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ScaleEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ScaleEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.ScaleEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ScaleEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ScaleEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ScaleEffect>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Disposes an IObjectReference from CreateMarshaler. A value from FromManaged is a raw
        /// detached pointer and goes to DisposeAbi instead.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ScaleEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ScaleEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged: each detached pointer it returned is released here.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// ABI ISepiaEffect.IID throws and is not read here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SepiaEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.SepiaEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.SepiaEffect>.CreateMarshaler(obj, true) : null;
        /// <summary>
        /// Used both for single values that need an ObjectReferenceValue and, through the lambda in
        /// CreateMarshalerArray, for each array element.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.SepiaEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.SepiaEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.SepiaEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.SepiaEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// The returned MarshalerArray holds one marshaler per element and is released with
        /// DisposeMarshalerArray, not DisposeMarshaler.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SepiaEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.SepiaEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SepiaEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SepiaEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.SepiaEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SepiaEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.SepiaEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SepiaEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SepiaEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SepiaEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// IidStrings.TemperatureAndTintEffect throws; this struct does not call it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct TemperatureAndTintEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Delegates to the projected TemperatureAndTintEffect.FromAbi, so whatever that method
        /// does with a 0 pointer applies here.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Generic over object like every DisposeMarshaler here, so the effect type plays no part
        /// in release.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TemperatureAndTintEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// ITileEffectMethods.IID throws; TileEffect marshals without it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct TileEffect
    {
        /// <summary>
        /// Typed by TileEffect, while CreateMarshaler2 below uses object, so the single-value and
        /// array paths go through different MarshalInspectable instantiations.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.TileEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.TileEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.TileEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.TileEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.TileEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.TileEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.GetAbiArray(box);
        /// <summary>
        /// Uses this struct's FromAbi for each element, matching the single-value path.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.TileEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.TileEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// ITintEffectMethods.IID throws; TintEffect uses the IID-free overloads.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct TintEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.TintEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.TintEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.TintEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.TintEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.TintEffect.FromAbi(thisPtr);
        /// <summary>
        /// Returns default (0) for null, which native callees see as a null interface pointer.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.TintEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TintEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.TintEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TintEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TintEffect>.GetAbiArray(box);
        /// <summary>
        /// Calls FromAbi per element, so whatever TintEffect.FromAbi does with a 0 entry applies to
        /// each null entry.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.TintEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TintEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.TintEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TintEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TintEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TintEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Follows the same IID-free pattern; Transform2DEffect and Transform3DEffect differ only in
    /// the projected type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct Transform2DEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect.FromAbi(thisPtr);
        /// <summary>
        /// The caller owns the detached pointer until it is passed to DisposeAbi or handed to a
        /// native callee that takes ownership.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so nulls become 0 entries and the rest become
        /// caller-owned pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Has the same members as Transform2DEffect, with Transform3DEffect as the projected type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct Transform3DEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect.FromAbi(thisPtr);
        /// <summary>
        /// FromManaged checks for null before calling CreateMarshaler2, so on this path
        /// CreateMarshaler2 only sees non-null effects.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The returned block is released with DisposeAbiArray once the native side is done with
        /// it.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform3DEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// ITurbulenceEffectMethods.IID throws; TurbulenceEffect marshals without it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct TurbulenceEffect
    {
        /// <summary>
        /// A null effect returns null; a non-null one gets a reference that DisposeMarshaler
        /// releases.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads length and data without converting elements.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TurbulenceEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// IUnPremultiplyEffectMethods.IID throws. Unlike PremultiplyEffect, this struct has no IID and
    /// uses the IID-free overloads.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UnPremultiplyEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect.FromAbi(thisPtr);
        /// <summary>
        /// A null effect returns 0; otherwise the returned pointer is detached from
        /// CreateMarshaler2's result and owned by the caller.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.UnPremultiplyEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Untyped release through MarshalInspectable&lt;object&gt;, the counterpart of
        /// FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Declares an IID, but as a throwing property. None of its members read it, so marshaling goes
    /// through the IID-free overloads.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct VignetteEffect
    {
        /// <summary>
        /// Expression-bodied, so it throws on every read, not once at type load. Switching the
        /// create methods to the IID overloads PosterizeEffect uses would make every marshal call
        /// throw.
        /// </summary>
        internal static global::System.Guid IID => throw InterfaceIds.UnknownIid("IVignetteEffect");
        /// <summary>
        /// Does not touch IID, so creating a reference for a non-null VignetteEffect does not hit
        /// the throwing property.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.VignetteEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.CreateMarshaler(obj, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.VignetteEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.VignetteEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.VignetteEffect.FromAbi(thisPtr);
        /// <summary>
        /// A null effect gives 0; otherwise the result is a detached pointer the caller later
        /// releases with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.VignetteEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.VignetteEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.VignetteEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Maps each element through FromManaged, so null entries become 0 and the IID is never
        /// consulted.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.VignetteEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray, as in every struct in this file.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
