/*
 * Bridges the brush runtime classes between managed objects and native COM pointers. Each
 * marshaler struct turns a brush, or an array of brushes, into an ABI pointer and back, reading
 * the interface ID through an IID property on a type further down. Each Methods class calls native
 * members by indexing straight into the object's vtable and turns a failing HRESULT into an
 * exception. Every IID chain here ends in a Methods IID getter that throws the exception
 * InterfaceIds.UnknownIid builds, so each member that reads an IID throws rather than marshaling.
 */
using System;

// Marshalers and native method tables of the brushes. Slots: the six IInspectable slots, then the members
// in the order the runtime classes declare them. No file gives these interfaces' IIDs.
namespace ABI.Microsoft.Graphics.Canvas.Brushes
{
    /// <summary>
    /// Hidden from editor completion lists; the struct holds only static helpers and no state of
    /// its own.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasSolidColorBrush
    {
        /// <summary>
        /// A null brush returns null without reading the IID. A non-null brush reads
        /// ICanvasSolidColorBrush.IID first, and that read throws before any marshaler is created.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrush.IID, true) : null;
        /// <summary>
        /// The IID here is an argument, evaluated before the call, so unlike CreateMarshaler this
        /// throws even when obj is null.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrush.IID, true);
        /// <summary>
        /// A null reference gives IntPtr.Zero instead of reaching the helper.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Forwards to the projected class's own FromAbi, so wrapping a pointer follows that class.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero without building a marshaler. Otherwise Detach takes the raw
        /// pointer out of the marshaler, so the reference belongs to the caller, and DisposeAbi is
        /// the matching way to give it back.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Every element the helper converts goes through CreateMarshaler2, so the IID read
        /// described above happens per element.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Unpacks the length and data pointer from a boxed native array without converting any
        /// element.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back with FromAbi above.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element converted goes through FromManaged and its null-to-zero rule.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// The four Dispose members forward to the untyped helpers; each undoes what the matching
        /// Create or From member above produced.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed array of ABI pointers, such as one built from FromManagedArray's result.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Same members and the same null and IID rules as the solid color brush struct, with the IID
    /// read through ICanvasLinearGradientBrush.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasLinearGradientBrush
    {
        /// <summary>
        /// Returns null for null; any brush throws when the linear gradient IID is read.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasLinearGradientBrush.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasLinearGradientBrush.IID, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush.FromAbi(thisPtr);
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Again the same members, this time with the IID read through ICanvasRadialGradientBrush.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasRadialGradientBrush
    {
        /// <summary>
        /// Null in, null out; any brush throws when the radial gradient IID is read.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrush.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrush.IID, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush.FromAbi(thisPtr);
        /// <summary>
        /// Same null-to-zero and detach rules as the FromManaged members above.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Unlike the three structs above, this one exposes its own IID property and reads it from
    /// ICanvasImageBrushMethods directly, with no interface type between them.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasImageBrush
    {
        /// <summary>
        /// Each read throws, because the getter it forwards to throws. CreateMarshaler reads it for
        /// a brush; CreateMarshaler2 reads it on every call, null included.
        /// </summary>
        public static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushMethods.IID;
        /// <summary>
        /// Uses the struct's own IID property, so a non-null brush throws there before any
        /// marshaling.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IID, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush.FromAbi(thisPtr);
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasGradientStop
    {
    }

    /// <summary>
    /// Each interface type here carries only a static IID that forwards to its Methods class. The
    /// solid, linear and radial marshaler structs read their IID through the three interfaces after
    /// this one.
    /// </summary>
    internal interface ICanvasBrush
    {
        /// <summary>
        /// Reading it throws, as the getter it forwards to does.
        /// </summary>
        public static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID;
    }

    internal interface ICanvasSolidColorBrush
    {
        public static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrushMethods.IID;
    }

    internal interface ICanvasLinearGradientBrush
    {
        public static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasLinearGradientBrushMethods.IID;
    }

    internal interface ICanvasRadialGradientBrush
    {
        public static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrushMethods.IID;
    }

    /// <summary>
    /// Calls into the base brush interface. The ThisPtr of the reference passed in is used as is,
    /// so it must already point at this interface; slot numbers count within this interface's own
    /// vtable.
    /// </summary>
    internal static class ICanvasBrushMethods
    {
        /// <summary>
        /// Every read throws the exception InterfaceIds.UnknownIid builds for the name
        /// ICanvasBrush.
        /// </summary>
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasBrush");
        /// <summary>
        /// Slot 6, the first slot after IInspectable's, writes an AddRef'd device pointer into
        /// __retval. FromAbi wraps it in a managed device, and the finally block hands the
        /// out-reference to DisposeAbi on every path.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDevice get_Device(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Dereferencing ThisPtr yields the vtable, and index 6 picks the function, called
                // with the object pointer first and the address of __retval. Its HRESULT goes to
                // ThrowExceptionForHR, which throws on a failure code, so FromAbi is reached only
                // on success.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps _obj reachable until the native call has returned, so finalization cannot
                // release the object while native code still runs on it.
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(__retval);
            }
            finally
            {
                // Runs even when the call throws; __retval then still holds what the failed call
                // left, 0 if it wrote nothing.
                global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 7 fills a float out-parameter; a plain value needs no release, so there is no
        /// finally block.
        /// </summary>
        public static unsafe float get_Opacity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            // The float is written through the address of __retval, which lives on this stack
            // frame for the whole call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 8 takes the float by value; no range check happens on this side.
        /// </summary>
        public static unsafe void set_Opacity(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[8](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 9. Matrix3x2 is six floats laid out in sequence, so the native side can fill
        /// __retval in place through its address.
        /// </summary>
        public static unsafe global::System.Numerics.Matrix3x2 get_Transform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            // A failed call leaves __retval at its default, but the throw means that value is
            // never returned.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 10 takes the matrix by value. Slots 6 to 10 follow member order, so a member
        /// inserted earlier in the interface would move every later index.
        /// </summary>
        public static unsafe void set_Transform(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2, int>**)ThisPtr)[10](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// Slot 6 is again this interface's first member: slots count from this interface's own vtable,
    /// not on from ICanvasBrush's.
    /// </summary>
    internal static class ICanvasSolidColorBrushMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasSolidColorBrush");
        public static unsafe void set_Color(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Windows.UI.Color travels by value as its four channel bytes, alpha first.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// Only setters are declared: the end point at slot 6 comes before the start point at slot 7,
    /// following declared member order.
    /// </summary>
    internal static class ICanvasLinearGradientBrushMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasLinearGradientBrush");
        public static unsafe void set_EndPoint(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void set_StartPoint(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// The center is at slot 6, then the two radii at 7 and 8, each a single float passed by value.
    /// </summary>
    internal static class ICanvasRadialGradientBrushMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasRadialGradientBrush");
        public static unsafe void set_Center(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// RadiusX and RadiusY sit in separate slots, so setting both takes two native calls.
        /// </summary>
        public static unsafe void set_RadiusX(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void set_RadiusY(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[8](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// The edge behaviors at slots 6 and 7 pass the enum by value; the source rectangle at slot 8
    /// needs marshaling.
    /// </summary>
    internal static class ICanvasImageBrushMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasImageBrush");
        public static unsafe void set_ExtendX(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void set_ExtendY(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// A Nullable&lt;Rect&gt; crosses the WinRT boundary as a boxed IReference&lt;Rect&gt;. It
        /// is wrapped in a marshaler, and slot 8 receives that object's pointer rather than the
        /// struct.
        /// </summary>
        public static unsafe void set_SourceRectangle(global::WinRT.IObjectReference _obj, global::System.Nullable<global::Windows.Foundation.Rect> value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts as default so the finally block has a value to dispose even when
            // CreateMarshaler2 throws.
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::ABI.System.Nullable<global::Windows.Foundation.Rect>.CreateMarshaler2(value);
                // GetAbi only reads the pointer out of the marshaler. KeepAlive is skipped when
                // the HRESULT check throws, but the finally block still runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Disposes the marshaler on success and failure alike, after the native call is
                // done.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }
    }

    /// <summary>
    /// Each factory class from here on holds only an IID getter that throws for its factory name;
    /// none of the four declares a creation member.
    /// </summary>
    internal static class ICanvasSolidColorBrushFactoryMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasSolidColorBrushFactory");
    }

    internal static class ICanvasLinearGradientBrushFactoryMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasLinearGradientBrushFactory");
    }

    internal static class ICanvasRadialGradientBrushFactoryMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasRadialGradientBrushFactory");
    }

    internal static class ICanvasImageBrushFactoryMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasImageBrushFactory");
    }
}
