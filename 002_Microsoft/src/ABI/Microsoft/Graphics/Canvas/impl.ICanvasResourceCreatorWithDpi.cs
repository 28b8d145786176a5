/*
 * Bridges ICanvasResourceCreatorWithDpi in both directions. The static Do_Abi methods are
 * native-callable stdcall entry points that find the managed object behind thisPtr, call its DPI
 * members and report results through out pointers and HRESULTs. The explicit interface members go
 * the other way. They forward calls on a native-backed object to
 * ICanvasResourceCreatorWithDpiMethods, using the reference looked up for this interface type.
 */
#pragma warning disable 0169 // The field 'xxx' is never used

#pragma warning disable 0657

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;





#pragma warning disable CA1416
namespace ABI.Microsoft.Graphics.Canvas
{
    [DynamicInterfaceCastableImplementation]
    [Guid("1A75B512-E9FA-49E6-A876-38CAE194013E")]
    internal interface ICanvasResourceCreatorWithDpi : global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator
    {
        unsafe static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native callers invoke this with the raw interface pointer; the managed method's result
        /// is written through dips.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_ConvertPixelsToDips_1(nint thisPtr, int pixels, float* dips)
        {
            // The out value is cleared before any work, so a caller that gets a failure HRESULT
            // reads zero rather than stale memory.
            float __dips = default;
            *dips = default;
            try
            {
                // Maps the native pointer back to the managed object that implements the
                // interface.
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>(thisPtr);
                __dips = __this.ConvertPixelsToDips(pixels);
                *dips = __dips;
            }
            catch (Exception __exception__)
            {
                // The exception is not rethrown: error info is recorded and the exception's
                // HRESULT returned, with the out value left at zero.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned after the result has been written.
            return 0;
        }

        /// <summary>
        /// Same shape as the pixel conversion above, passing dips and the rounding mode to the
        /// managed method and writing the integer pixel count.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_ConvertDipsToPixels_2(nint thisPtr, float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding, int* pixels)
        {
            Int32 __pixels = default;
            *pixels = default;
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>(thisPtr);
                __pixels = __this.ConvertDipsToPixels(dips, dpiRounding);
                *pixels = __pixels;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Reads the managed Dpi property and writes it through the out pointer, using the same
        /// zero-then-fill and HRESULT handling.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Dpi_0(nint thisPtr, float* dpi)
        {
            float __dpi = default;
            *dpi = default;
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>(thisPtr);
                __dpi = __this.Dpi;
                *dpi = __dpi;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Calls out to the native implementation through the reference registered for this
        /// interface type; the pixel count is passed unchanged.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels)
        {
            return ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).TypeHandle), pixels);
        }
        int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding)
        {
            return ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).TypeHandle), dips, dpiRounding);
        }
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi
        {
            get => ICanvasResourceCreatorWithDpiMethods.get_Dpi(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).TypeHandle));
        }
        /// <summary>
        /// Does not use a slot of its own; it casts to the base interface and reuses that
        /// interface's Device getter.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            get => ((global::Microsoft.Graphics.Canvas.ICanvasResourceCreator)(global::WinRT.IWinRTObject)this).Device;
        }
    }
}
#pragma warning restore CA1416
