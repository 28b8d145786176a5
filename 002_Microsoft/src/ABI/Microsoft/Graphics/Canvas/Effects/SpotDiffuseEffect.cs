/*
 * Bridges SpotDiffuseEffect between managed code and the Windows Runtime ABI by handing each
 * conversion to the WinRT MarshalInspectable and MarshalInterfaceHelper. Outgoing objects become
 * object references or detached pointers tagged with the IID from
 * InterfaceGuids.SpotDiffuseEffectIid(). Incoming pointers are turned back into objects by the
 * projected class's FromAbi. The array methods wrap those same single-object conversions, and a
 * separate Dispose method takes each form a caller may hold.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Numerics;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::Windows.Graphics.Effects;
    using global::Microsoft.Graphics.Canvas.Effects;
    using global::WinRT.Interop;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SpotDiffuseEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect obj) => obj is not null
            ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceGuids.SpotDiffuseEffectIid()), true)
            : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceGuids.SpotDiffuseEffectIid()), true);
        /// <summary>
        /// Reads the pointer from a reference the caller already holds, such as one from
        /// CreateMarshaler. A null reference yields IntPtr.Zero instead of a helper call.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null
            ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value)
            : IntPtr.Zero;
        /// <summary>
        /// Passes the pointer on to the projected class's own FromAbi. Nothing is checked at this
        /// level, so what happens with a zero pointer is up to that method.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect obj) => obj is not null
            ? CreateMarshaler2(obj).Detach()
            : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is given as the per-element converter, so each pointer in the box is turned into
        /// an object the same way a single pointer is.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Uses object as the type argument, unlike CreateMarshaler, which uses the
        /// SpotDiffuseEffect-typed helper.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SpotDiffuseEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
