/*
 * Marshals the print-task options-changed event argument class between managed objects and WinRT
 * interface pointers, following the same pattern as the geometry marshalers. Outbound conversion
 * goes through CreateMarshaler or FromManaged and inbound conversion through FromAbi. Arrays are
 * handled element by element, and each creation path is paired with a Dispose member.
 */
namespace ABI.Microsoft.Graphics.Canvas.Printing
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::Windows.Graphics.Printing.OptionDetails;
    using global::Windows.Graphics.Printing.PrintTicket;
    using global::Windows.Graphics.Printing.Workflow;
    using global::WinRT;
    using global::WinRT.Interop;
    
    /// <summary>
    /// This static-only holder is hidden from IntelliSense and reaches the projected class of the
    /// same name through global:: names.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasPrintTaskOptionsChangedEventArgs
    {
        /// <summary>
        /// A null object returns null rather than a marshaler. The GUID here and the one in
        /// CreateMarshaler2 must match.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("7aea1e2a-54e2-570f-89bd-62c93a49ccfd"), true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("7aea1e2a-54e2-570f-89bd-62c93a49ccfd"));
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero; any other value is a pointer detached from CreateMarshaler2 and
        /// is released with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2, which has no null check of its own.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.CreateMarshalerArray2(array, CreateMarshaler2);
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted back through FromAbi above.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.FromManagedArray(array, FromManaged);
        /// <summary>
        /// Release goes through MarshalInspectable&lt;object&gt;, so it does not depend on the
        /// event argument type.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
