/*
 * Converts between the projected CanvasSvgDocument class and raw COM interface pointers, using
 * static helpers that hold no state. A single object goes either through an IObjectReference
 * marshaler (CreateMarshaler, then GetAbi, then DisposeMarshaler) or straight to a pointer
 * (FromManaged, then DisposeAbi). Arrays follow the same two routes through the Array variants.
 * Incoming pointers are wrapped by FromAbi, which hands the work to the projected class. Each
 * marshaler is created for the interface identifier that InterfaceIds returns for this type.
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

    /// <summary>
    /// EditorBrowsableState.Never hides this struct from IntelliSense listings; callers use only
    /// its static members and never need an instance.
    /// </summary>
    [EditorBrowsableAttribute((EditorBrowsableState.Never))]
    public struct CanvasSvgDocument
    {
        /// <summary>
        /// A null document gives a null reference rather than a marshaler, and GetAbi below turns
        /// that null into a zero pointer.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.CreateMarshaler<IUnknownVftbl>(obj, new Guid(InterfaceIds.GetCanvasSvgDocumentIid()), true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.GetCanvasSvgDocumentIid()), true);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument FromAbi(global::System.IntPtr thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument.FromAbi(thisPtr);
        }

        /// <summary>
        /// Null maps to a zero pointer without creating a marshaler. Otherwise the pointer is
        /// detached from the marshaler value, so the value no longer releases it, and whoever
        /// receives it pairs it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
