/*
 * Static helpers that let projected Win2D geometry, path-builder and stroke-style objects call
 * their native WinRT interfaces directly through the vtable. Each method reads the raw interface
 * pointer from the IObjectReference it is given, turns managed arguments into ABI values, calls
 * one vtable slot as an unmanaged stdcall function pointer, turns a failing HRESULT into an
 * exception, and converts any returned pointer back into a projected object. The helpers hold no
 * state of their own; the reference passed as _obj carries the native object from call to call.
 * Slot numbers start at 6 because the first six entries of every WinRT interface vtable belong to
 * IUnknown and IInspectable.
 */
namespace ABI.Microsoft.Graphics.Canvas.Geometry
{
    internal static unsafe partial class ICanvasGeometryStaticsMethods
    {
        /// <summary>
        /// Calls slot 6 of the statics interface held by _obj with the resource creator and the
        /// rectangle, then wraps the returned geometry pointer. The Rect is a blittable struct
        /// passed by value. The resource creator needs an interface marshaler, which owns its ABI
        /// pointer until the finally block disposes it.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateRectangle(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Foundation.Rect rect)
        {
            // ThisPtr is the native interface pointer. Its first pointer-sized field is the
            // vtable, which the cast *(void***)ThisPtr reads before a slot is indexed.
            var ThisPtr = _obj.ThisPtr;
            // Both locals start as default so the finally block has defined values to dispose even
            // if CreateMarshaler throws before either is set; in that case DisposeMarshaler gets a
            // null reference and DisposeAbi gets a zero pointer.
            global::WinRT.IObjectReference __resourceCreator = default;
            global::System.IntPtr __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler(resourceCreator);
                // The function pointer type lists, in order, this, the ABI resource creator, the
                // Rect by value and an out pointer, and returns an HRESULT. ThrowExceptionForHR
                // raises the matching exception for a failure code, so the lines after it run only
                // on success.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Foundation.Rect, global::System.IntPtr*, int>)(*(void***)ThisPtr)[6])(ThisPtr, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.GetAbi(__resourceCreator), rect, &__retval));
                // Keeps _obj reachable until the native call has returned, so its finalizer cannot
                // release the native object while ThisPtr is still in use; it has to stay after
                // the call, not before it.
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the projected CanvasGeometry from the out pointer, and the
                // finally block still releases the out reference held in __retval, on success and
                // on failure alike.
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                // Runs on every path, including when ThrowExceptionForHR or FromAbi throws: it
                // releases the marshaled argument first and then the returned pointer.
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same pattern as CreateRectangle, but at slot 7 and with a projected CanvasPathBuilder
        /// argument. CreateMarshaler2 yields an ObjectReferenceValue, and the argument crosses as
        /// an IInspectable pointer through MarshalInspectable&lt;object&gt;, which also disposes it
        /// in the finally block.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreatePath(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder pathBuilder)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __pathBuilder = default;
            global::System.IntPtr __retval = default;
            try
            {
                __pathBuilder = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder.CreateMarshaler2(pathBuilder);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>)(*(void***)ThisPtr)[7])(ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__pathBuilder), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__pathBuilder);
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }
    }

    internal static class ICanvasCachedGeometryMethods
    {
        // The IID the CanvasCachedGeometry marshaler uses.
        public static global::System.Guid IID { get; } = new global::System.Guid("e300b894-92ba-5e19-aa9a-16b66ee9a7c7");
    }

    internal static unsafe class ICanvasGeometryMethods
    {
        // The IID the CanvasGeometry marshaler uses.
        public static global::System.Guid IID { get; } = new global::System.Guid("0baf831c-bfb8-574c-ad86-97e951d566d2");

        /// <summary>
        /// Calls slot 6 of ICanvasGeometry on the object in _obj with otherGeometry,
        /// otherGeometryTransform and combine, and returns the result as a new projected
        /// CanvasGeometry. The Matrix3x2 and the combine enum travel by value; only otherGeometry
        /// needs a marshaler. This slot is also 6, like CreateRectangle, because each interface
        /// numbers its own vtable.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CombineWith(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry otherGeometry, global::System.Numerics.Matrix3x2 otherGeometryTransform, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometryCombine combine)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __otherGeometry = default;
            global::System.IntPtr __retval = default;
            try
            {
                __otherGeometry = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreateMarshaler2(otherGeometry);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.Numerics.Matrix3x2, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometryCombine, global::System.IntPtr*, int>)(*(void***)ThisPtr)[6])(ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__otherGeometry), otherGeometryTransform, combine, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__otherGeometry);
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }
    }

    internal static class ICanvasGradientMeshMethods
    {
        // The IID the CanvasGradientMesh marshaler uses.
        public static global::System.Guid IID { get; } = new global::System.Guid("b190e266-df73-560d-9c9b-3bde77bdfe21");
    }

    /// <summary>
    /// Every helper here forwards only blittable values (vectors, floats and enums), so no
    /// marshaler is created and no try/finally is needed. These helpers keep no state, so they do
    /// not check the order of BeginFigure, the Add calls and EndFigure; a failing HRESULT from the
    /// native call becomes an exception.
    /// </summary>
    internal static unsafe class ICanvasPathBuilderMethods
    {
        // The IID the CanvasPathBuilder marshaler uses.
        public static global::System.Guid IID { get; } = new global::System.Guid("1dd207ef-4f43-5dc9-a56f-2ae70d9d4170");

        /// <summary>
        /// The two BeginFigure overloads use neighbouring slots: this one at slot 6 takes the start
        /// point as a Vector2, and the next at slot 7 takes separate x and y floats. Each function
        /// pointer type has to match its own slot's signature, or the arguments arrive in the wrong
        /// shape.
        /// </summary>
        public static void BeginFigure(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 startPoint, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureFill figureFill)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureFill, int>)(*(void***)ThisPtr)[6])(ThisPtr, startPoint, figureFill));
            global::System.GC.KeepAlive(_obj);
        }

        public static void BeginFigure(global::WinRT.IObjectReference _obj, float startX, float startY, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureFill figureFill)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, float, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureFill, int>)(*(void***)ThisPtr)[7])(ThisPtr, startX, startY, figureFill));
            global::System.GC.KeepAlive(_obj);
        }

        public static void AddArc(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 endPoint, float radiusX, float radiusY, float rotationAngle, global::Microsoft.Graphics.Canvas.Geometry.CanvasSweepDirection sweepDirection, global::Microsoft.Graphics.Canvas.Geometry.CanvasArcSize arcSize)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2, float, float, float, global::Microsoft.Graphics.Canvas.Geometry.CanvasSweepDirection, global::Microsoft.Graphics.Canvas.Geometry.CanvasArcSize, int>)(*(void***)ThisPtr)[8])(ThisPtr, endPoint, radiusX, radiusY, rotationAngle, sweepDirection, arcSize));
            global::System.GC.KeepAlive(_obj);
        }

        public static void AddCubicBezier(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 controlPoint1, global::System.Numerics.Vector2 controlPoint2, global::System.Numerics.Vector2 endPoint)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2, global::System.Numerics.Vector2, global::System.Numerics.Vector2, int>)(*(void***)ThisPtr)[9])(ThisPtr, controlPoint1, controlPoint2, endPoint));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Takes the end point as two floats, unlike the Vector2 arguments of the other Add
        /// helpers; slot 10 sits between AddCubicBezier at 9 and AddQuadraticBezier at 11.
        /// </summary>
        public static void AddLine(global::WinRT.IObjectReference _obj, float x, float y)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, float, int>)(*(void***)ThisPtr)[10])(ThisPtr, x, y));
            global::System.GC.KeepAlive(_obj);
        }

        public static void AddQuadraticBezier(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 controlPoint, global::System.Numerics.Vector2 endPoint)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2, global::System.Numerics.Vector2, int>)(*(void***)ThisPtr)[11])(ThisPtr, controlPoint, endPoint));
            global::System.GC.KeepAlive(_obj);
        }

        public static void SetFilledRegionDetermination(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasFilledRegionDetermination filledRegionDetermination)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Geometry.CanvasFilledRegionDetermination, int>)(*(void***)ThisPtr)[12])(ThisPtr, filledRegionDetermination));
            global::System.GC.KeepAlive(_obj);
        }

        public static void EndFigure(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureLoop figureLoop)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureLoop, int>)(*(void***)ThisPtr)[13])(ThisPtr, figureLoop));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// Setters for stroke-style properties, one vtable slot each from 6 to 12. Only
    /// set_CustomDashStyle marshals anything more than a by-value float or enum.
    /// </summary>
    internal static unsafe class ICanvasStrokeStyleMethods
    {
        /// <summary>
        /// Passes the array as a length followed by a pointer to its first element. For example,
        /// new float[] { 2, 1 } sends length 2 and the address of the 2. A null or empty array
        /// sends length 0 and, by the rules of fixed, a null pointer.
        /// </summary>
        public static void set_CustomDashStyle(global::WinRT.IObjectReference _obj, float[] value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The array is pinned only inside this block, so the garbage collector cannot move it
            // while the native call reads it.
            fixed (float* __value = value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, int, float*, int>)(*(void***)ThisPtr)[6])(ThisPtr, value?.Length ?? 0, __value));
            }
            // KeepAlive follows the fixed block, so _obj stays reachable until the call inside it
            // has returned.
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_DashCap(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasCapStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Geometry.CanvasCapStyle, int>)(*(void***)ThisPtr)[7])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_DashOffset(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>)(*(void***)ThisPtr)[8])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_EndCap(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasCapStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Geometry.CanvasCapStyle, int>)(*(void***)ThisPtr)[9])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_LineJoin(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasLineJoin value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Geometry.CanvasLineJoin, int>)(*(void***)ThisPtr)[10])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_MiterLimit(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>)(*(void***)ThisPtr)[11])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_StartCap(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasCapStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Geometry.CanvasCapStyle, int>)(*(void***)ThisPtr)[12])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
