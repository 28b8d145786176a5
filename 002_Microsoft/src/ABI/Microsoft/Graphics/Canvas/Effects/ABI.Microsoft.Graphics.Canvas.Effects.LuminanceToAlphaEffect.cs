/*
 * Marshals LuminanceToAlphaEffect instances and arrays of them across the Windows Runtime boundary
 * by delegating to WinRT.MarshalInspectable and WinRT.MarshalInterfaceHelper. Outbound, an effect
 * becomes either an object reference (CreateMarshaler, read with GetAbi), a value wrapper
 * (CreateMarshaler2) or a bare pointer (FromManaged). Inbound, FromAbi and FromAbiArray rebuild
 * managed effects from pointers. The Dispose methods release the marshalers, arrays and pointers
 * that the other members return. No fields exist, so every call stands alone.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8305
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Kept out of IntelliSense; it carries only static conversion members.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LuminanceToAlphaEffect
    {
        /// <summary>
        /// Null in gives null out; a non-null effect is wrapped for the interface id from
        /// InterfaceIIDs.ILuminanceToAlphaEffect, with the helper typed to the projected class.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIIDs.ILuminanceToAlphaEffect()), true) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIIDs.ILuminanceToAlphaEffect()), true);
        /// <summary>
        /// Reads the native pointer from a reference such as the one CreateMarshaler returns; a
        /// null reference maps to IntPtr.Zero.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Forwards to the projected class's own static FromAbi and adds no null check here.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect.FromAbi(thisPtr);
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Builds one value marshaler per element through CreateMarshaler2; the MarshalerArray
        /// returned is the type DisposeMarshalerArray accepts.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Unlike the other dispose members, which go through MarshalInspectable&lt;object&gt;,
        /// this one releases through MarshalInterfaceHelper typed to the effect.
        /// </summary>
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
