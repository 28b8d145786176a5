/*
 * Marshals five geometry classes from the Microsoft.Graphics.Canvas.Geometry namespace between
 * managed objects and raw WinRT interface pointers, with one static struct per class and the same
 * member set in each. Outbound, a managed object becomes either an IObjectReference or an
 * ObjectReferenceValue tied to that class's interface GUID, and FromManaged detaches the latter
 * into a bare IntPtr. Inbound, FromAbi passes the pointer to the projected class's own FromAbi.
 * The array members reuse the single-object members as per-element callbacks through
 * MarshalInterfaceHelper, and each creation path has a Dispose member of matching shape. Two
 * further classes hold interface IDs built from byte arrays.
 */
namespace ABI.Microsoft.Graphics.Canvas.Geometry
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI;
    using global::WinRT;
    using global::WinRT.Interop;
    
    /// <summary>
    /// EditorBrowsableState.Never hides this from IntelliSense; the struct has no instance fields
    /// and only holds static marshaling members, which reach the projected class of the same name
    /// through fully qualified global:: names.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasCachedGeometry
    {
        /// <summary>
        /// A null object yields a null reference instead of a marshaler. Otherwise the object is
        /// wrapped for the GUID given here, with IUnknownVftbl as the vtable type. The result is
        /// released with DisposeMarshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("e300b894-92ba-5e19-aa9a-16b66ee9a7c7"), true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, there is no null check here, so null goes straight to
        /// MarshalInspectable&lt;object&gt;.CreateMarshaler2. The GUID must match the one in
        /// CreateMarshaler, because both name the interface the object is exposed through; changing
        /// only one would make the two paths hand out different interfaces.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("e300b894-92ba-5e19-aa9a-16b66ee9a7c7"));
        /// <summary>
        /// A null marshaler, which CreateMarshaler returns for a null object, maps to IntPtr.Zero,
        /// so a null object passes through as a zero pointer.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Inbound conversion is handed entirely to the projected class's static FromAbi; this
        /// struct adds no null or zero-pointer handling of its own.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry.FromAbi(thisPtr);
        /// <summary>
        /// Builds an ObjectReferenceValue and detaches its pointer so that the pointer outlives the
        /// temporary value; that IntPtr is the one to pass to DisposeAbi. A null object gives
        /// IntPtr.Zero without calling CreateMarshaler2.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2, so every element uses that method's GUID;
        /// the returned MarshalerArray is released with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.CreateMarshalerArray2(array, CreateMarshaler2);
        /// <summary>
        /// Reads the element count and the native data pointer out of the boxed array object it is
        /// given.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.GetAbiArray(box);
        /// <summary>
        /// Converts a boxed native array back to managed objects, using FromAbi above for each
        /// element.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged for each element, so a null entry becomes a zero pointer in the native
        /// buffer rather than an error; release the result with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.FromManagedArray(array, FromManaged);
        /// <summary>
        /// DisposeMarshaler, DisposeAbi and DisposeAbiArray go through
        /// MarshalInspectable&lt;object&gt; rather than a typed helper, so releasing does not
        /// depend on the concrete class.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart of CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged; it releases the detached pointer that FromManaged returned.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// This struct has the same members and null rules as CanvasCachedGeometry above; only the
    /// projected class and the interface GUID differ.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasGeometry
    {
        /// <summary>
        /// The same GUID appears again in CreateMarshaler2 below, and the two copies must stay in
        /// step.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("0baf831c-bfb8-574c-ad86-97e951d566d2"), true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("0baf831c-bfb8-574c-ad86-97e951d566d2"));
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Passes the pointer to CanvasGeometry.FromAbi without checking it first.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero; any other value is detached from CreateMarshaler2 and is
        /// released later with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.CreateMarshalerArray2(array, CreateMarshaler2);
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// This follows the same pattern for CanvasGradientMesh, with its own interface GUID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasGradientMesh
    {
        /// <summary>
        /// This GUID is repeated in CreateMarshaler2 and must match it there.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("b190e266-df73-560d-9c9b-3bde77bdfe21"), true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("b190e266-df73-560d-9c9b-3bde77bdfe21"));
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.CreateMarshalerArray2(array, CreateMarshaler2);
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// This follows the same pattern for CanvasPathBuilder, with its own interface GUID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasPathBuilder
    {
        /// <summary>
        /// This GUID is repeated in CreateMarshaler2 and must match it there.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("1dd207ef-4f43-5dc9-a56f-2ae70d9d4170"), true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("1dd207ef-4f43-5dc9-a56f-2ae70d9d4170"));
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.CreateMarshalerArray2(array, CreateMarshaler2);
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// This follows the same pattern for CanvasStrokeStyle, with its own interface GUID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasStrokeStyle
    {
        /// <summary>
        /// This GUID is repeated in CreateMarshaler2 and must match it there.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("282b09b6-2303-5ed3-8ec0-fe273cd5c6b4"), true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("282b09b6-2303-5ed3-8ec0-fe273cd5c6b4"));
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.CreateMarshalerArray2(array, CreateMarshaler2);
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    internal static partial class ICanvasGeometryStaticsMethods
    {
        /// <summary>
        /// The interface ID is built from 16 raw bytes. Guid(byte[]) reads the first three fields
        /// little-endian, so this byte order differs from the hyphenated text form. The property
        /// initializer runs once, so every read returns the same stored Guid.
        /// </summary>
        internal static global::System.Guid IID { get; } = new global::System.Guid(new byte[]{207,51,78,217,89,205,242,70,141,244,85,6,106,171,253,86});
    }
    /// <summary>
    /// This class has the same layout as the one above and holds a second interface ID.
    /// </summary>
    internal static class ICanvasPathBuilderFactoryMethods
    {
        /// <summary>
        /// Changing any of these bytes changes the interface identified by this IID. The array must
        /// stay exactly 16 bytes, or the Guid constructor throws ArgumentException.
        /// </summary>
        internal static global::System.Guid IID { get; } = new global::System.Guid(new byte[]{20,238,43,172,209,239,67,67,142,83,186,98,21,61,137,102});
    }
}
