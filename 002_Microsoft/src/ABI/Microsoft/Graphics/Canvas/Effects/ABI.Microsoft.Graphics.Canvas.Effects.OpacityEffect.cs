/*
 * Translates OpacityEffect references to and from native Windows Runtime interface pointers for
 * single objects and arrays. Each member is a one-line forward to WinRT.MarshalInspectable or
 * WinRT.MarshalInterfaceHelper, supplying the opacity interface id or a per-element converter.
 * Objects go out by CreateMarshaler, CreateMarshaler2 or FromManaged and come back by FromAbi or
 * FromAbiArray. The Dispose members then release the results. There are no fields, so nothing is
 * shared across calls.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8305
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct OpacityEffect
    {
        /// <summary>
        /// Creates a fresh Guid from InterfaceIIDs.IOpacityEffect() each time it is read; the
        /// marshalers below repeat that construction inline.
        /// </summary>
        internal static global::System.Guid IID => new global::System.Guid(InterfaceIIDs.IOpacityEffect());
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.OpacityEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.OpacityEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIIDs.IOpacityEffect()), true) : null;
        /// <summary>
        /// Returns a value wrapper rather than a reference object and has no null check of its own,
        /// unlike CreateMarshaler above.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.OpacityEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIIDs.IOpacityEffect()), true);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.OpacityEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.OpacityEffect.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero; any other effect is marshaled through CreateMarshaler2, and
        /// Detach then hands over the wrapped pointer.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.OpacityEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Every element is marshaled through CreateMarshaler2 to build the MarshalerArray that
        /// DisposeMarshalerArray later takes.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.OpacityEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityEffect>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.OpacityEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityEffect>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.OpacityEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// This is the only dispose member routed through MarshalInterfaceHelper typed to the
        /// effect; the rest use MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityEffect>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
