/*
 * Converts four projected printing classes between managed objects and native interface pointers
 * for calls across the WinRT boundary. Each struct is a stateless set of static methods that hand
 * the work to WinRT.MarshalInspectable and MarshalInterfaceHelper. The four differ only in their
 * element type and in the IidStrings entry that supplies the interface ID. Single values and
 * arrays follow the same lifetime pairing: a marshaler or pointer created here is released through
 * its matching Dispose method. Converting a pointer back to a managed object goes through the
 * projected class's own FromAbi.
 */
namespace ABI.Microsoft.Graphics.Canvas.Printing
{
    /// <summary>
    /// The attribute hides the struct from editor completion lists. The struct has no fields, so
    /// every result depends only on the arguments passed in.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasPreviewEventArgs
    {
        /// <summary>
        /// A null object returns null. Any other object is wrapped in an object reference keyed to
        /// the CanvasPreviewEventArgs interface ID, with the IUnknown vtable layout as the type
        /// argument. GetAbi then reads the raw pointer from it, and DisposeMarshaler is its
        /// matching release.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::IidStrings.CanvasPreviewEventArgs()), true);
        /// <summary>
        /// Unlike CreateMarshaler, this method has no null check of its own, so callers such as
        /// FromManaged test for null first. It returns a value-type ObjectReferenceValue rather
        /// than an IObjectReference and passes unwrapObject: true to the helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::IidStrings.CanvasPreviewEventArgs()), unwrapObject: true);
        /// <summary>
        /// A null reference yields default, a zero pointer, so a missing object crosses the
        /// boundary as a null interface pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Hands the native pointer to the projected class's FromAbi, which builds the managed
        /// CanvasPreviewEventArgs.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the pointer out of the temporary marshaler so the caller owns that
        /// reference and later frees it with DisposeAbi. A null object short-circuits to zero
        /// without creating any marshaler.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element is wrapped through CreateMarshaler2 rather than CreateMarshaler. The
        /// returned array marshaler is released with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the element count and a pointer to the native data for the object the helper is
        /// given.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Passes FromAbi as the per-element converter, so each native pointer is rebuilt through
        /// the projected class.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged. For an array of three with a null in the middle,
        /// the result has length 3 and a zero pointer at index 1, while the other two slots hold
        /// detached references.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer handed out by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same pattern as the other structs in this namespace, bound to CanvasPrintDeferral and its
    /// IidStrings entry.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasPrintDeferral
    {
        /// <summary>
        /// Null in, null out. Any other deferral is wrapped under the CanvasPrintDeferral interface
        /// ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::IidStrings.CanvasPrintDeferral()), true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::IidStrings.CanvasPrintDeferral()), unwrapObject: true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer's reference belongs to the caller, and DisposeAbi is its matching
        /// release.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.GetAbiArray(box);
        /// <summary>
        /// Elements are rebuilt one by one through FromAbi, which forwards to the projected
        /// CanvasPrintDeferral.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// A null element becomes a zero pointer because FromManaged skips CreateMarshaler2 for it.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshals CanvasPrintDocument in the same way as the structs around it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasPrintDocument
    {
        /// <summary>
        /// A new Guid is built from the IidStrings entry on every call, since the construction sits
        /// inside the expression body.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::IidStrings.CanvasPrintDocument()), true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::IidStrings.CanvasPrintDocument()), unwrapObject: true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument.FromAbi(thisPtr);
        /// <summary>
        /// Zero for null. Otherwise the reference is detached and owned by the caller until
        /// DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The per-element lambda is FromManaged, so element nulls and ownership follow the
        /// single-value rules.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart for native arrays, handed to MarshalInspectable like DisposeAbi.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshals CanvasPrintEventArgs with the same methods and pairing as the other three structs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasPrintEventArgs
    {
        /// <summary>
        /// Returns null for a null argument before any interface ID is looked up.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::IidStrings.CanvasPrintEventArgs()), true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::IidStrings.CanvasPrintEventArgs()), unwrapObject: true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// CreateMarshaler2 runs only for a non-null object, and Detach keeps its reference alive
        /// for the caller.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is passed as a method group, so each element goes through the projected class's
        /// conversion.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases the output of the array path, matching DisposeAbi for single values.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
