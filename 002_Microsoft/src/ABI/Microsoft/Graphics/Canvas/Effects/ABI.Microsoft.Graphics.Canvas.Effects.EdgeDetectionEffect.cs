/*
 * Marshals EdgeDetectionEffect values to and from Windows Runtime interface pointers. Single
 * objects follow one of two paths: CreateMarshaler, GetAbi and then DisposeMarshaler, or
 * FromManaged and then DisposeAbi. Arrays use CreateMarshalerArray or FromManagedArray on the way
 * out and FromAbiArray on the way in. Every path wraps the object under the interface ID that
 * GuidData supplies for this effect, so the native side receives that interface.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct EdgeDetectionEffect
    {
        /// <summary>
        /// Checks for null before wrapping and returns null in that case; the IID is rebuilt from
        /// GuidData on each call.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(GuidData.EdgeDetectionEffectIid()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(GuidData.EdgeDetectionEffectIid()), true);
        /// <summary>
        /// A null reference yields zero, so a null effect becomes a null native pointer instead of
        /// an exception.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.GetAbiArray(box);
        /// <summary>
        /// Supplies this struct's own FromAbi as the per-element converter, and that method
        /// forwards to the projected class.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.FromAbiArray(box, global::ABI.Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect.FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Pairs with CreateMarshalerArray, which builds each element through CreateMarshaler2; run
        /// it once the native call has returned.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged, which the caller owns after the detach.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
