/*
 * Marshals PointDiffuseEffect values to and from native Windows Runtime interface pointers, singly
 * or as arrays. Every member forwards to WinRT.MarshalInspectable or WinRT.MarshalInterfaceHelper,
 * passing the point diffuse interface id or a per-element converter. Managed effects flow out
 * through CreateMarshaler, CreateMarshaler2 and FromManaged and flow back through FromAbi and
 * FromAbiArray. The Dispose members close out what the outbound calls returned. There are no
 * fields, only static members.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8305
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Hidden from editor listings; the struct holds static marshaling entry points only.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PointDiffuseEffect
    {
        /// <summary>
        /// A null effect returns null directly; otherwise it is wrapped under the id from
        /// InterfaceIIDs.IPointDiffuseEffect.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIIDs.IPointDiffuseEffect()), true) : null;
        /// <summary>
        /// Has no null guard of its own; FromManaged and the array lambda below are the callers in
        /// this struct.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIIDs.IPointDiffuseEffect()), true);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect.FromAbi(thisPtr);
        /// <summary>
        /// Returns IntPtr.Zero for null; otherwise Detach takes the pointer from the
        /// CreateMarshaler2 wrapper.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each entry goes through FromManaged, so null elements turn into zero pointers.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Frees the marshaler array through MarshalInterfaceHelper typed to the effect, unlike the
        /// other dispose members.
        /// </summary>
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PointDiffuseEffect>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
