/*
 * Converts LinearTransferEffect objects, singly and in arrays, between managed references and
 * native Windows Runtime interface pointers, handing each step to the WinRT marshaling helpers. A
 * managed effect goes out through CreateMarshaler or CreateMarshaler2, or straight to a raw
 * pointer through FromManaged. FromAbi and FromAbiArray turn pointers back into managed effects,
 * and the Dispose methods take what the create and export methods return. The struct holds no
 * fields and every member is static, so calls share no state.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8305
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Hidden from editor completion lists; the struct is used only as a holder for static
    /// marshaling entry points.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LinearTransferEffect
    {
        /// <summary>
        /// A null effect yields a null reference without calling the helper; otherwise the object
        /// is wrapped for the interface whose id comes from InterfaceIIDs.ILinearTransferEffect.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIIDs.ILinearTransferEffect()), true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this has no null check of its own and returns a value wrapper;
        /// FromManaged calls it only after ruling out null.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIIDs.ILinearTransferEffect()), true);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect.FromAbi(thisPtr);
        /// <summary>
        /// A null effect gives IntPtr.Zero; otherwise Detach hands over the raw pointer held by the
        /// value wrapper.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes a zero pointer in the
        /// output.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.LinearTransferEffect>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
