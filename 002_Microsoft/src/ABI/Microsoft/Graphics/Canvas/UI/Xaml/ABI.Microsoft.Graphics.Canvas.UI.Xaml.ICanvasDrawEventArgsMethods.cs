/*
 * Reads the drawing session from a draw-event argument object through vtable slot 6, the first
 * slot after IInspectable's.
 */
using System;
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    internal static class ICanvasDrawEventArgsMethods
    {
        // No file names this IID: reading it throws instead of a made-up IID.
        public static Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasDrawEventArgs");

        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDrawingSession get_DrawingSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                // If the HRESULT fails, __retval stays default, and the finally block still passes
                // it to DisposeAbi.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed session before the finally block runs DisposeAbi on
                // the raw pointer this call received.
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.DisposeAbi(__retval);
            }
        }
    }
}
