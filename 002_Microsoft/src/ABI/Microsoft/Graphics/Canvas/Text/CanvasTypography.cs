/*
 * Converts CanvasTypography objects to and from native WinRT interface pointers, using stateless
 * static helpers. Outgoing values travel either as an IObjectReference (CreateMarshaler, read by
 * GetAbi, released by DisposeMarshaler) or as a detached pointer (FromManaged, released by
 * DisposeAbi). The Array helpers carry whole arrays over the same paths. FromAbi rebuilds the
 * managed object by calling the projected class. The interface identifier for each marshaler comes
 * from InterfaceIds.GetCanvasTypographyIid.
 */
using System.ComponentModel;
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.Marshalling;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::WinRT;
using global::WinRT.Interop;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Graphics.Canvas.Text
{

    /// <summary>
    /// Kept out of IntelliSense by EditorBrowsableState.Never; it is used only through its static
    /// members.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasTypography
    {
        /// <summary>
        /// Returns null for a null typography object instead of creating a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasTypography obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTypography>.CreateMarshaler<IUnknownVftbl>(obj, new Guid(InterfaceIds.GetCanvasTypographyIid()), true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasTypography obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.GetCanvasTypographyIid()), true);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTypography FromAbi(global::System.IntPtr thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Text.CanvasTypography.FromAbi(thisPtr);
        }

        /// <summary>
        /// Null gives a zero pointer. Otherwise the reference is detached from the CreateMarshaler2
        /// value and passed to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasTypography obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Marshals each element with CreateMarshaler2. The returned MarshalerArray is what
        /// DisposeMarshalerArray later releases.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTypography>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasTypography[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTypography>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTypography>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasTypography[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTypography>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasTypography[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTypography>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTypography>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTypography>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
