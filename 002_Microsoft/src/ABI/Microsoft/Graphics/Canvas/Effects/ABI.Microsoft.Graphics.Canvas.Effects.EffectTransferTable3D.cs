/*
 * Moves EffectTransferTable3D objects across the Windows Runtime boundary as raw interface
 * pointers and back. The IID property and both marshaler factories build the interface ID from the
 * same GuidData call. Single values are either wrapped in a reference (CreateMarshaler, GetAbi,
 * DisposeMarshaler) or detached to an owned pointer (FromManaged, DisposeAbi). The array methods
 * repeat these steps element by element and have their own Dispose counterparts.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct EffectTransferTable3D
    {
        /// <summary>
        /// Builds a new Guid on every access; CreateMarshaler and CreateMarshaler2 build the same
        /// value inline rather than reading this property.
        /// </summary>
        internal static global::System.Guid IID => new global::System.Guid(GuidData.EffectTransferTable3DIid());
        /// <summary>
        /// Returns null for a null table, before any helper is called.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(GuidData.EffectTransferTable3DIid()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(GuidData.EffectTransferTable3DIid()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D.FromAbi(thisPtr);
        /// <summary>
        /// For a non-null table, Detach hands the pointer to the caller, who must later release it
        /// through DisposeAbi; null maps to zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Elements are wrapped with CreateMarshaler2, which does no null check at this level.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.FromAbiArray(box, global::ABI.Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D.FromAbi);
        /// <summary>
        /// Goes through FromManaged for each entry, so null entries come out as zero pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray for releasing the native array after use.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
