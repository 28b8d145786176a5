/*
 * Wraps two native methods of a statics interface for callers holding an IObjectReference. Each
 * wrapper marshals its arguments to native pointers, calls through the vtable, throws on a failing
 * HRESULT and wraps the returned pointer as a managed object, then disposes every marshaler and
 * the raw result in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using WinRT;
namespace ABI.Microsoft.Graphics.Canvas.UI.Composition
{
    internal static class ICanvasCompositionStaticsMethods
    {
        internal static Guid IID { get; } = new Guid(new byte[] { 0x43, 0xEB, 0x2D, 0x16, 0xF5, 0x1C, 0xF8, 0x46, 0xA0, 0xAF, 0x35, 0x6B, 0x23, 0x15, 0x8F, 0x92 });

        // Slots: the six IInspectable slots, then the methods in the order CanvasComposition declares them.
        public static unsafe global::Microsoft.UI.Composition.CompositionGraphicsDevice CreateCompositionGraphicsDevice(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Composition.Compositor compositor, global::Microsoft.Graphics.Canvas.CanvasDevice canvasDevice)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared before the try with default values so the finally block has something to
            // dispose even when an earlier marshaler creation throws.
            global::WinRT.ObjectReferenceValue __compositor = default;
            global::WinRT.ObjectReferenceValue __canvasDevice = default;
            IntPtr __retval = default;
            try
            {
                __compositor = global::ABI.Microsoft.UI.Composition.Compositor.CreateMarshaler2(compositor);
                __canvasDevice = global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.CreateMarshaler2(canvasDevice);
                // Slot 6 is the first method after the IInspectable slots; the call passes this,
                // both argument pointers and the address of __retval, and a failing HRESULT
                // throws.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr*, int>**)ThisPtr)[6](ThisPtr, __compositor.GetAbi(), __canvasDevice.GetAbi(), &__retval));
                // Keeps _obj reachable until the native call returns, so the interface behind the
                // raw ThisPtr is not released while in use.
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Composition.CompositionGraphicsDevice.FromAbi(__retval);
            }
            finally
            {
                __compositor.Dispose();
                __canvasDevice.Dispose();
                // Runs on success and failure alike; if the call threw, __retval still holds its
                // default zero.
                global::ABI.Microsoft.UI.Composition.CompositionGraphicsDevice.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Composition.CompositionDrawingSurface drawingSurface)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __drawingSurface = default;
            IntPtr __retval = default;
            try
            {
                __drawingSurface = global::ABI.Microsoft.UI.Composition.CompositionDrawingSurface.CreateMarshaler2(drawingSurface);
                // Slot 7, the next method in declaration order, takes one argument pointer before
                // the out pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>**)ThisPtr)[7](ThisPtr, __drawingSurface.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                __drawingSurface.Dispose();
                global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.DisposeAbi(__retval);
            }
        }
    }
}
