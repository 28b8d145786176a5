/*
 * Marshals CanvasSvgNamedElement objects across the WinRT boundary in both directions, using
 * stateless static helpers. Outgoing objects are wrapped either in an IObjectReference
 * (CreateMarshaler, read with GetAbi, released with DisposeMarshaler) or turned directly into a
 * pointer (FromManaged, released with DisposeAbi). Array helpers repeat those per-element steps
 * over a whole array. Incoming pointers are turned back into managed objects by FromAbi, which
 * delegates to the projected class. Every marshaler is requested for the identifier from
 * InterfaceIds.GetCanvasSvgNamedElementIid.
 */
using System.ComponentModel;
using System.Numerics;
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.Marshalling;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::WinRT;
using global::WinRT.Interop;
using ABI.Microsoft.Graphics.Canvas.Svg;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Graphics.Canvas.Svg
{

    [EditorBrowsableAttribute((EditorBrowsableState.Never))]
    public struct CanvasSvgNamedElement
    {
        /// <summary>
        /// Returns null for a null element instead of creating a marshaler; GetAbi maps that null
        /// back to a zero pointer.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.CreateMarshaler<IUnknownVftbl>(obj, new Guid(InterfaceIds.GetCanvasSvgNamedElementIid()), true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.GetCanvasSvgNamedElementIid()), true);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement FromAbi(global::System.IntPtr thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement.FromAbi(thisPtr);
        }

        /// <summary>
        /// A null element becomes a zero pointer. Otherwise CreateMarshaler2 is detached, which
        /// moves the reference into the returned pointer, and DisposeAbi is the matching release.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each array element is converted with CreateMarshaler2. The MarshalerArray that results
        /// is the type DisposeMarshalerArray accepts for releasing it.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
