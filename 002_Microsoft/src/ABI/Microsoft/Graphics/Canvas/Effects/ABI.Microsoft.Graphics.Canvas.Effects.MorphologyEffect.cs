/*
 * Moves MorphologyEffect objects between managed code and Windows Runtime interface pointers, one
 * at a time or as arrays. The work sits in the WinRT marshaling helpers; this struct picks the
 * interface id and the per-element converters. Managed effects leave through CreateMarshaler,
 * CreateMarshaler2 or FromManaged. Pointers return through FromAbi and FromAbiArray. The Dispose
 * methods take back what the outbound methods produced. Every member is static, and no fields hold
 * state between calls.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8305
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MorphologyEffect
    {
        /// <summary>
        /// Builds a new Guid from InterfaceIIDs.IMorphologyEffect() on every read; the marshaler
        /// methods below build the same Guid inline rather than reading this property.
        /// </summary>
        internal static global::System.Guid IID => new global::System.Guid(InterfaceIIDs.IMorphologyEffect());
        /// <summary>
        /// A null effect short-circuits to null; otherwise the helper, typed to the projected
        /// class, wraps the object under the morphology interface id.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIIDs.IMorphologyEffect()), true) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIIDs.IMorphologyEffect()), true);
        /// <summary>
        /// A null reference returns IntPtr.Zero instead of reaching the helper.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect.FromAbi(thisPtr);
        /// <summary>
        /// The null check happens here, before CreateMarshaler2, whose own body does not check; for
        /// a non-null effect the pointer is taken out of the wrapper with Detach.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is passed as the per-element converter, so each pointer in the box is turned
        /// into an effect by the projected class.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.MorphologyEffect>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
