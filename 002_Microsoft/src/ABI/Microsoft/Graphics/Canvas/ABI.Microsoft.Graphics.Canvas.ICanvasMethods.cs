/*
 * Calls Microsoft.Graphics.Canvas bitmap, command list, render target and drawing session objects
 * through their native WinRT method tables, and converts managed arguments and results across that
 * boundary. The two structs turn projected CanvasBitmap and CanvasActiveLayer objects into native
 * pointers and back, singly or in arrays. The Methods classes use those structs, and the interface
 * marshalers, for arguments and return values. A Methods helper reads the object's native pointer,
 * marshals any reference arguments, invokes one fixed table slot, and turns a failing HRESULT into
 * an exception. Where it made marshalers or received a pointer, it releases them in a finally
 * block. Every IID property throws when read, so any path that reads one ends in that exception
 * instead of a native call.
 */
using System;

// Native method tables of the core interfaces. Slots: the six IInspectable slots, then the members in the
// order the runtime classes declare them. An IID no file gives throws instead of being made up.
namespace ABI.Microsoft.Graphics.Canvas
{
    /// <summary>
    /// Static marshaling helpers for CanvasBitmap with no state of their own. Each member forwards
    /// to the WinRT marshaling helpers, using this class's IID or its element conversions.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasBitmap
    {
        /// <summary>
        /// A null bitmap returns null without reading the IID. For any other bitmap,
        /// ICanvasBitmapMethods.IID is read and its getter throws, so no reference is created.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasBitmap obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasBitmap>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.IID, true) : null;
        /// <summary>
        /// There is no null check here, and the IID argument is evaluated before the call. The IID
        /// getter's exception is therefore raised even when obj is null. DrawImage with a
        /// CanvasBitmap reaches this path.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasBitmap obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.IID, true);
        /// <summary>
        /// A null reference maps to IntPtr.Zero, so an absent marshaler becomes a null pointer for
        /// the native side.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Wrapping goes to the projected class's own FromAbi, which reads no IID here. Native
        /// results therefore convert without reaching the throwing getter.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasBitmap FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.CanvasBitmap.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the pointer out of the marshaler, so the caller owns that reference and
        /// must release it, for example with DisposeAbi. Null yields IntPtr.Zero and creates no
        /// marshaler.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.CanvasBitmap obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// One marshaler is built per element through CreateMarshaler2, so a non-empty array raises
        /// the same IID exception as a single bitmap.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasBitmap>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasBitmap[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasBitmap>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasBitmap>.GetAbiArray(box);
        /// <summary>
        /// Native elements are wrapped through FromAbi above, and FromManagedArray routes each
        /// element through FromManaged. Element ownership therefore follows those two methods.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasBitmap[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasBitmap>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasBitmap[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasBitmap>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Release counterparts: the DisposeMarshaler pair undoes the Create methods. DisposeAbi
        /// and DisposeAbiArray release raw pointers and boxed arrays produced by FromManaged and
        /// FromManagedArray.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasBitmap>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasBitmap>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Same helper set as CanvasBitmap, keyed to ICanvasActiveLayerMethods.IID. CreateLayer uses
    /// this struct's FromAbi to wrap the layer the native session returns, and that path reads no
    /// IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasActiveLayer
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasActiveLayer obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasActiveLayerMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasActiveLayer obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasActiveLayerMethods.IID, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.CanvasActiveLayer FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.CanvasActiveLayer.FromAbi(thisPtr);
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.CanvasActiveLayer obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasActiveLayer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.CanvasActiveLayer[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasActiveLayer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Holds only an IID and no slot helpers. Reading IID throws the exception that
    /// InterfaceIds.UnknownIid builds from the interface name.
    /// </summary>
    internal static class ICanvasDeviceMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasDevice");
    }

    internal static class ICanvasVirtualBitmapMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasVirtualBitmap");
    }

    internal static class ICanvasActiveLayerMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasActiveLayer");
    }

    /// <summary>
    /// The two SaveAsync overloads take the first two slots after the inspectable ones, and the
    /// Size getter takes the third. The slot is chosen by position alone, so _obj must reference an
    /// object that implements this interface.
    /// </summary>
    internal static class ICanvasBitmapMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasBitmap");
        /// <summary>
        /// Writes the bitmap to a stream in the given format. The native async action it returns is
        /// wrapped as IAsyncAction.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction SaveAsync(global::WinRT.IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream, global::Microsoft.Graphics.Canvas.CanvasBitmapFileFormat fileFormat)
        {
            // The pointer is read once. Its first field is the method table pointer, which the
            // call below dereferences before indexing the slot.
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __stream = default;
            nint __retval = default;
            try
            {
                // The stream is marshaled as the stream interface with that interface's IID. The
                // marshaler lives until the finally block, so the pointer handed to native code
                // stays valid for the whole call.
                __stream = global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.CreateMarshaler2(stream, global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.IID);
                // Slot 6 is cast to an unmanaged stdcall pointer that takes this, the stream
                // pointer, the format enum by value and an out pointer, and returns an HRESULT. A
                // failure code becomes an exception before __retval is used.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.Graphics.Canvas.CanvasBitmapFileFormat, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__stream), fileFormat, &__retval));
                // Keeps _obj reachable until the native call has returned. Otherwise its reference
                // could be finalized, releasing the object while ThisPtr is still in use.
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed IAsyncAction before the finally block releases
                // __retval. Reversing that order would release the returned object before it is
                // wrapped.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval);
            }
            finally
            {
                // Both releases run whether the call succeeded or threw, so neither the stream
                // marshaler nor the returned reference is left behind on either path.
                global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.DisposeMarshaler(__stream);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same sequence as the overload above but at slot 7, with quality passed as a float
        /// between the format and the out pointer.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction SaveAsync(global::WinRT.IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream, global::Microsoft.Graphics.Canvas.CanvasBitmapFileFormat fileFormat, float quality)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __stream = default;
            nint __retval = default;
            try
            {
                __stream = global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.CreateMarshaler2(stream, global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.Graphics.Canvas.CanvasBitmapFileFormat, float, nint*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__stream), fileFormat, quality, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.DisposeMarshaler(__stream);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Size is a blittable struct, so the native method writes it straight into the local
        /// through a pointer. Nothing needs releasing, which is why there is no try/finally.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            // Slot 8 follows the two SaveAsync slots. Reading any other index would call a
            // different method with mismatched arguments.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Size*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    /// <summary>
    /// The command list and render target helpers both use slot 6 for CreateDrawingSession. Each
    /// index refers to its own interface's table, so the same number is valid for both as long as
    /// _obj points at the matching interface.
    /// </summary>
    internal static class ICanvasCommandListMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasCommandList");
        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The native method writes a new session pointer into __retval. A failing HRESULT
                // throws here and skips the wrap.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The raw pointer is wrapped through the CanvasDrawingSession ABI helper before
                // the finally releases the reference that the out parameter carried.
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Same shape as the command list helper; only the interface that _obj must implement differs.
    /// </summary>
    internal static class ICanvasRenderTargetMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasRenderTarget");
        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Drawing session helpers fill slots 6 through 25 in declaration order, one slot per overload,
    /// so inserting or reordering a member shifts every later index. Color, Rect, Vector2,
    /// Matrix3x2 and the enums travel by value and must match the native layout. Objects travel as
    /// raw pointers taken from temporary marshalers.
    /// </summary>
    internal static class ICanvasDrawingSessionMethods
    {
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasDrawingSession");
        public static unsafe void Clear(global::WinRT.IObjectReference _obj, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            // Color is passed by value without a marshaler, so there is nothing to release and no
            // try/finally.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color, int>**)ThisPtr)[6](ThisPtr, color));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void DrawImage(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasImage image, float x, float y)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __image = default;
            try
            {
                // The image is marshaled as ICanvasImage with that interface's IID, so any object
                // implementing the interface can be passed.
                __image = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.CreateMarshaler2(image, global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID);
                // Slot 7 receives this, the image pointer and the two float coordinates. GetAbi
                // only reads the pointer; the marshaler keeps the reference until the finally
                // block disposes it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__image), x, y));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.DisposeMarshaler(__image);
            }
        }

        /// <summary>
        /// This overload takes a concrete CanvasBitmap, so it marshals through the CanvasBitmap
        /// struct. That struct's CreateMarshaler2 reads the throwing bitmap IID, so the call at
        /// slot 8 is not reached.
        /// </summary>
        public static unsafe void DrawImage(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasBitmap bitmap, global::Windows.Foundation.Rect destinationRectangle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __bitmap = default;
            try
            {
                __bitmap = global::ABI.Microsoft.Graphics.Canvas.CanvasBitmap.CreateMarshaler2(bitmap);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__bitmap), destinationRectangle));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Disposed through MarshalInspectable, the same family that created the bitmap
                // marshaler inside the CanvasBitmap struct.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__bitmap);
            }
        }

        public static unsafe void DrawImage(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasImage image, global::Windows.Foundation.Rect destinationRectangle, global::Windows.Foundation.Rect sourceRectangle, float opacity, global::Microsoft.Graphics.Canvas.CanvasImageInterpolation interpolation)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __image = default;
            try
            {
                __image = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.CreateMarshaler2(image, global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID);
                // Slot 9 takes two Rects by value, then the opacity and the interpolation enum,
                // after the image pointer. Destination precedes source, so swapping them draws a
                // different region without any error.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect, global::Windows.Foundation.Rect, float, global::Microsoft.Graphics.Canvas.CanvasImageInterpolation, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__image), destinationRectangle, sourceRectangle, opacity, interpolation));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.DisposeMarshaler(__image);
            }
        }

        public static unsafe void DrawLine(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 point0, global::System.Numerics.Vector2 point1, global::Windows.UI.Color color, float strokeWidth)
        {
            var ThisPtr = _obj.ThisPtr;
            // The only DrawLine that takes points and a color. Slot 10 receives both Vector2
            // values and the Color by value.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, global::System.Numerics.Vector2, global::Windows.UI.Color, float, int>**)ThisPtr)[10](ThisPtr, point0, point1, color, strokeWidth));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Coordinate overload at slot 11 with eight native arguments: this, x0, y0, x1, y1, the
        /// brush pointer, strokeWidth and the stroke style pointer.
        /// </summary>
        public static unsafe void DrawLine(global::WinRT.IObjectReference _obj, float x0, float y0, float x1, float y1, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            global::WinRT.ObjectReferenceValue __strokeStyle = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                // If this marshaling throws, the finally still disposes the brush marshaler
                // already made, and __strokeStyle stays at its default.
                __strokeStyle = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle.CreateMarshaler2(strokeStyle);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, float, float, float, nint, float, nint, int>**)ThisPtr)[11](ThisPtr, x0, y0, x1, y1, global::WinRT.MarshalInspectable<object>.GetAbi(__brush), strokeWidth, global::WinRT.MarshalInspectable<object>.GetAbi(__strokeStyle)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Each marshaler is disposed by the family that made it: interface marshalers
                // through MarshalInterface, and class marshalers through MarshalInspectable.
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__strokeStyle);
            }
        }

        /// <summary>
        /// Rectangle outline at slot 12. Brush and stroke style are marshaled as in the coordinate
        /// DrawLine, with a Rect in place of the four floats.
        /// </summary>
        public static unsafe void DrawRectangle(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect rect, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            global::WinRT.ObjectReferenceValue __strokeStyle = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                __strokeStyle = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle.CreateMarshaler2(strokeStyle);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Rect, nint, float, nint, int>**)ThisPtr)[12](ThisPtr, rect, global::WinRT.MarshalInspectable<object>.GetAbi(__brush), strokeWidth, global::WinRT.MarshalInspectable<object>.GetAbi(__strokeStyle)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__strokeStyle);
            }
        }

        /// <summary>
        /// Slots 13 and 14 both fill rectangles, one from a Rect and one from four floats. Neither
        /// takes a stroke style, so only the brush is marshaled.
        /// </summary>
        public static unsafe void FillRectangle(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect rect, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Rect, nint, int>**)ThisPtr)[13](ThisPtr, rect, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
            }
        }

        public static unsafe void FillRectangle(global::WinRT.IObjectReference _obj, float x, float y, float w, float h, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                // The four floats reach slot 14 unchanged and in the same order. For example, 10,
                // 20, 30, 40 arrive as exactly those values.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, float, float, float, nint, int>**)ThisPtr)[14](ThisPtr, x, y, w, h, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// Rounded outline at slot 15; the two radii sit between the Rect and the brush pointer.
        /// </summary>
        public static unsafe void DrawRoundedRectangle(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect rect, float radiusX, float radiusY, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            global::WinRT.ObjectReferenceValue __strokeStyle = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                __strokeStyle = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle.CreateMarshaler2(strokeStyle);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Rect, float, float, nint, float, nint, int>**)ThisPtr)[15](ThisPtr, rect, radiusX, radiusY, global::WinRT.MarshalInspectable<object>.GetAbi(__brush), strokeWidth, global::WinRT.MarshalInspectable<object>.GetAbi(__strokeStyle)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__strokeStyle);
            }
        }

        /// <summary>
        /// Filled rounded rectangle at slot 16, with six floats ahead of the brush pointer and no
        /// stroke arguments.
        /// </summary>
        public static unsafe void FillRoundedRectangle(global::WinRT.IObjectReference _obj, float x, float y, float w, float h, float radiusX, float radiusY, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, float, float, float, float, float, nint, int>**)ThisPtr)[16](ThisPtr, x, y, w, h, radiusX, radiusY, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// Slot 17 has the same native signature as the coordinate DrawLine at slot 11: four
        /// floats, a brush, a float and a stroke style. A wrong index here would not break the
        /// argument shapes; it would silently draw the other shape.
        /// </summary>
        public static unsafe void DrawEllipse(global::WinRT.IObjectReference _obj, float x, float y, float radiusX, float radiusY, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            global::WinRT.ObjectReferenceValue __strokeStyle = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                __strokeStyle = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle.CreateMarshaler2(strokeStyle);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, float, float, float, nint, float, nint, int>**)ThisPtr)[17](ThisPtr, x, y, radiusX, radiusY, global::WinRT.MarshalInspectable<object>.GetAbi(__brush), strokeWidth, global::WinRT.MarshalInspectable<object>.GetAbi(__strokeStyle)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__strokeStyle);
            }
        }

        /// <summary>
        /// Fills an ellipse from a Vector2 centre and two radii at slot 18, marshaling only the
        /// brush.
        /// </summary>
        public static unsafe void FillEllipse(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 centerPoint, float radiusX, float radiusY, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, float, float, nint, int>**)ThisPtr)[18](ThisPtr, centerPoint, radiusX, radiusY, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// Three marshalers are made in the order geometry, brush, stroke style. The finally
        /// disposes all three, so a throw at any step releases the ones already created.
        /// </summary>
        public static unsafe void DrawGeometry(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry geometry, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __geometry = default;
            global::WinRT.ObjectReferenceValue __brush = default;
            global::WinRT.ObjectReferenceValue __strokeStyle = default;
            try
            {
                __geometry = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreateMarshaler2(geometry);
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                __strokeStyle = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle.CreateMarshaler2(strokeStyle);
                // Slot 19 receives three object pointers, with strokeWidth between the brush and
                // the stroke style.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, float, nint, int>**)ThisPtr)[19](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__geometry), global::WinRT.MarshalInspectable<object>.GetAbi(__brush), strokeWidth, global::WinRT.MarshalInspectable<object>.GetAbi(__strokeStyle)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__geometry);
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__strokeStyle);
            }
        }

        /// <summary>
        /// Fill counterpart at slot 20, taking only the geometry and brush pointers.
        /// </summary>
        public static unsafe void FillGeometry(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry geometry, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __geometry = default;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __geometry = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreateMarshaler2(geometry);
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[20](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__geometry), global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__geometry);
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// Draws a text layout at a Vector2 with a brush through slot 21. The layout goes through
        /// its class marshaler and the brush through the interface marshaler.
        /// </summary>
        public static unsafe void DrawTextLayout(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout, global::System.Numerics.Vector2 point, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __textLayout = default;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __textLayout = global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextLayout.CreateMarshaler2(textLayout);
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::System.Numerics.Vector2, nint, int>**)ThisPtr)[21](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__textLayout), point, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__textLayout);
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.DisposeMarshaler(__brush);
            }
        }

        public static unsafe void DrawTextLayout(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout, float x, float y, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __textLayout = default;
            try
            {
                __textLayout = global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextLayout.CreateMarshaler2(textLayout);
                // Slot 22 takes float coordinates and a plain Color, so only the layout needs a
                // marshaler.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, global::Windows.UI.Color, int>**)ThisPtr)[22](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__textLayout), x, y, color));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__textLayout);
            }
        }

        /// <summary>
        /// Passes an opacity and a clip geometry to slot 23 and wraps the pointer it returns as a
        /// CanvasActiveLayer.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.CanvasActiveLayer CreateLayer(global::WinRT.IObjectReference _obj, float opacity, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry clipGeometry)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __clipGeometry = default;
            nint __retval = default;
            try
            {
                __clipGeometry = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreateMarshaler2(clipGeometry);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, nint, nint*, int>**)ThisPtr)[23](ThisPtr, opacity, global::WinRT.MarshalInspectable<object>.GetAbi(__clipGeometry), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The wrap goes through the CanvasActiveLayer struct's FromAbi, which reads no
                // IID. It completes before the finally releases the out-parameter reference.
                return global::ABI.Microsoft.Graphics.Canvas.CanvasActiveLayer.FromAbi(__retval);
            }
            finally
            {
                // The clip marshaler and the returned pointer are both released whether or not the
                // native call succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__clipGeometry);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Antialiasing(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasAntialiasing value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Setters pass their value straight through. Slot 24 takes the antialiasing enum by
            // value and returns only an HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.CanvasAntialiasing, int>**)ThisPtr)[24](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void set_Transform(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Matrix3x2 holds six floats and is passed by value to slot 25, the last slot in this
            // table, so a member added after it would take slot 26.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2, int>**)ThisPtr)[25](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
