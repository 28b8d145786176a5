/*
 * Converts two projected SVG classes, a stroke dash array attribute and a text element, between
 * managed objects and native interface pointers. Each struct is a stateless set of static methods
 * that forward to WinRT.MarshalInspectable and MarshalInterfaceHelper, keyed by the interface ID
 * held in IidStrings for that class. Values made by CreateMarshaler or CreateMarshalerArray are
 * released with the matching DisposeMarshaler methods. Pointers detached by FromManaged or
 * FromManagedArray are released with the DisposeAbi methods.
 */
namespace ABI.Microsoft.Graphics.Canvas.Svg
{
    /// <summary>
    /// Hidden from editor completion lists and has no fields, so every method depends only on its
    /// arguments.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasSvgStrokeDashArrayAttribute
    {
        /// <summary>
        /// A null attribute returns null. Otherwise the object is wrapped with the IUnknown vtable
        /// layout under the CanvasSvgStrokeDashArrayAttribute interface ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::IidStrings.CanvasSvgStrokeDashArrayAttribute()), true);
        /// <summary>
        /// Has no null check, so FromManaged tests for null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::IidStrings.CanvasSvgStrokeDashArrayAttribute()), unwrapObject: true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute.FromAbi(thisPtr);
        /// <summary>
        /// Detach moves the reference to the caller, who releases it with DisposeAbi. Null gives
        /// zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Wraps each element through CreateMarshaler2, and DisposeMarshalerArray undoes the
        /// result.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so a two-element array holding one null yields
        /// length 2 with one zero pointer.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same marshaling pattern, bound to CanvasSvgTextElement and its IidStrings entry.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasSvgTextElement
    {
        /// <summary>
        /// Null in, null out. Any other element is wrapped under the CanvasSvgTextElement interface
        /// ID, built into a new Guid on each call.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::IidStrings.CanvasSvgTextElement()), true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::IidStrings.CanvasSvgTextElement()), unwrapObject: true);
        /// <summary>
        /// A null reference yields a zero pointer instead of reaching the helper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Forwards to the projected class's FromAbi to rebuild the managed element.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.GetAbiArray(box);
        /// <summary>
        /// Uses FromAbi per element to turn native pointers back into managed elements.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases the native array output of the array path.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
