/*
 * Carries GaussianBlurEffect objects across the Windows Runtime boundary as interface pointers and
 * brings them back as managed objects. The outbound paths wrap the object under the interface ID
 * from GuidData, and the inbound paths defer to the projected class's FromAbi. Arrays are
 * converted element by element with the same single-value methods. Every outbound path has a
 * Dispose method that releases what it created.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct GaussianBlurEffect
    {
        /// <summary>
        /// A null effect short-circuits to null; any other effect is wrapped with a Guid rebuilt
        /// from GuidData.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(GuidData.GaussianBlurEffectIid()), true) : null;
        /// <summary>
        /// No null check happens here, unlike CreateMarshaler, so null goes straight to the helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(GuidData.GaussianBlurEffectIid()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect.FromAbi(thisPtr);
        /// <summary>
        /// Zero for null. Otherwise the detached pointer belongs to the caller until DisposeAbi
        /// releases it.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.GetAbiArray(box);
        /// <summary>
        /// Uses this struct's FromAbi for each element, which in turn forwards to the projected
        /// class.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.FromAbiArray(box, global::ABI.Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect.FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees an array produced by FromManagedArray once the native call has returned.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
