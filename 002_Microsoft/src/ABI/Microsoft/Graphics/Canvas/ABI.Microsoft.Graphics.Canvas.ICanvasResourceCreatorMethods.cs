/*
 * Wraps three native Win2D interfaces (resource creator, resource creator with DPI, and image) as
 * static calls on an IObjectReference. Each method reads the vtable from the first pointer-sized
 * field at ThisPtr and calls one slot through an unmanaged stdcall function pointer. A failing
 * HRESULT becomes an exception. Slot 6 is the first entry after the six IUnknown and IInspectable
 * methods, so get_Device, get_Dpi and the first GetBounds all use it. Object arguments and results
 * that carry native references are released in finally blocks, while floats, ints, enums, Rect and
 * Matrix3x2 pass by value.
 */
using System;
using System.Runtime.InteropServices;

namespace ABI.Microsoft.Graphics.Canvas
{
    internal static class ICanvasResourceCreatorMethods
    {
        /// <summary>
        /// Parsed once at type initialization. ICanvasImageMethods.GetBounds also passes it when
        /// marshaling its resourceCreator argument, so this one value governs both.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("8F6D8AA8-492F-4BC6-B3D0-E7F5EAE84B11");

        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDevice get_Device(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at 0 so that, if the native call throws before writing, the finally block
            // sees 0 and not leftover data.
            nint __retval = default;
            try
            {
                // Dereferences ThisPtr to reach the vtable and calls entry 6 with the address of
                // __retval. A negative (failing) HRESULT throws before FromAbi ever sees the
                // pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Only the raw ThisPtr is used during the call, so _obj must stay reachable until
                // it returns. Otherwise the wrapper could be collected and release the native
                // object mid-call.
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(__retval);
            }
            finally
            {
                // Runs on success and on failure. Under COM out-parameter rules this method owns
                // the reference written to __retval, so it is released here after FromAbi has
                // built the managed CanvasDevice.
                global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.DisposeAbi(__retval);
            }
        }
    }

    internal static class ICanvasResourceCreatorWithDpiMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("1A75B512-E9FA-49E6-A876-38CAE194013E");

        // Slots follow the Do_Abi_*_N entry points of ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.
        public static unsafe float get_Dpi(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            // Has no try/finally because the result is a plain float and nothing needs releasing.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe float ConvertPixelsToDips(global::WinRT.IObjectReference _obj, int pixels)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            // Passes pixels by value; slot 7 writes the converted float through the pointer.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, float*, int>**)ThisPtr)[7](ThisPtr, pixels, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe int ConvertDipsToPixels(global::WinRT.IObjectReference _obj, float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // Passes the CanvasDpiRounding enum as its underlying value next to dips; slot 8
            // writes the resulting pixel count.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, global::Microsoft.Graphics.Canvas.CanvasDpiRounding, int*, int>**)ThisPtr)[8](ThisPtr, dips, dpiRounding, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    internal static class ICanvasImageMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("794966D3-6A64-47E9-8DA8-B46AAA24D53B");

        public static unsafe global::Windows.Foundation.Rect GetBounds(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::Windows.Foundation.Rect __retval = default;
            try
            {
                // Marshals resourceCreator for the ICanvasResourceCreator IID, so the callee
                // receives a pointer to that interface.
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                // GetAbi pulls the raw pointer out of the marshaler. Rect has the same layout on
                // both sides, so __retval is returned without conversion.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                // Releases the marshaler even when the native call threw; on success it runs after
                // __retval has been captured for return.
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
            }
        }

        public static unsafe global::Windows.Foundation.Rect GetBounds(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::Windows.Foundation.Rect __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                // Works like the first overload but uses slot 7, with the Matrix3x2 copied by
                // value between the creator pointer and the result pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::System.Numerics.Matrix3x2, global::Windows.Foundation.Rect*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), transform, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
            }
        }
    }
}
