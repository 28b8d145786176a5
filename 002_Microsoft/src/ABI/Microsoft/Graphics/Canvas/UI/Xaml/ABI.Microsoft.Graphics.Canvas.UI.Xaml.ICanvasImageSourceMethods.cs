/*
 * Calls the two native members of an image-source interface: slot 6 creates a drawing session
 * cleared to a given color, and slot 7 reads the size.
 */
using System;
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    internal static class ICanvasImageSourceMethods
    {
        // No file names this IID: reading it throws instead of a made-up IID.
        public static Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasImageSource");

        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession(global::WinRT.IObjectReference _obj, global::Windows.UI.Color clearColor)
        {
            var ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                // clearColor is passed by value as the Windows.UI.Color struct, and the session
                // pointer comes back through the out pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, global::Windows.UI.Color, IntPtr*, int>**)ThisPtr)[6](ThisPtr, clearColor, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed session is built from the pointer first. The finally block then
                // releases the pointer with DisposeAbi, on both the success path and the throwing
                // path.
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            // Size is a plain struct written directly into __retval, so it needs no release step,
            // unlike the session pointer above.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
