/*
 * Bridges OpacityMetadataEffect objects and arrays to native Windows Runtime interface pointers
 * and back by calling the WinRT marshaling helpers. The outbound paths are CreateMarshaler, which
 * returns a reference that GetAbi reads, CreateMarshaler2, which returns a value wrapper, and
 * FromManaged, which returns a raw pointer. FromAbi and FromAbiArray give the inbound path. The
 * matching Dispose members release marshalers, marshaler arrays and pointers. The struct has only
 * static members and no state.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8305
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Hidden from code completion; it serves only as a static holder.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct OpacityMetadataEffect
    {
        /// <summary>
        /// Returns null for a null effect; otherwise the object is wrapped under the id from
        /// InterfaceIIDs.IOpacityMetadataEffect.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIIDs.IOpacityMetadataEffect()), true) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIIDs.IOpacityMetadataEffect()), true);
        /// <summary>
        /// Gives IntPtr.Zero when the reference is null, so a missing marshaler becomes a null
        /// pointer.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect.FromAbi(thisPtr);
        /// <summary>
        /// The null test sits here because CreateMarshaler2 has none; Detach draws the pointer out
        /// of the value wrapper that call returns.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The lambda routes each element through FromManaged, so a null slot in the array yields a
        /// zero pointer.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.OpacityMetadataEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a single pointer through MarshalInspectable&lt;object&gt;, the same helper
        /// family that CreateMarshaler2 uses.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
