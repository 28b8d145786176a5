/*
 * Carries PixelShaderEffect objects across the Windows Runtime interop boundary as interface
 * pointers, for single values and arrays, by forwarding to the WinRT marshaling helpers with the
 * pixel shader interface id. Managed effects are exported through CreateMarshaler,
 * CreateMarshaler2 or FromManaged. Native pointers are imported through FromAbi or FromAbiArray.
 * The Dispose methods free what the export methods created. All members are static and no field is
 * kept.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8305
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PixelShaderEffect
    {
        /// <summary>
        /// Null passes through as null; otherwise the helper, typed to the projected class, wraps
        /// the object under InterfaceIIDs.IPixelShaderEffect.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIIDs.IPixelShaderEffect()), true) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIIDs.IPixelShaderEffect()), true);
        /// <summary>
        /// A null reference yields IntPtr.Zero; otherwise the pointer comes from
        /// MarshalInterfaceHelper&lt;object&gt;.GetAbi.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect.FromAbi(thisPtr);
        /// <summary>
        /// Produces IntPtr.Zero for null and otherwise the pointer that Detach takes from the
        /// CreateMarshaler2 result.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Builds each element's marshaler with CreateMarshaler2; the returned MarshalerArray is
        /// the type DisposeMarshalerArray takes.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect>.GetAbiArray(box);
        /// <summary>
        /// Uses FromAbi as the element converter, so each pointer is mapped through the projected
        /// class's static FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.PixelShaderEffect>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
