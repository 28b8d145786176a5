/*
 * Creates a native CanvasImageSource of a given width, height and dpi through a function pointer
 * read from the factory's vtable, and returns the raw object pointer. The resource creator is
 * marshaled as an ICanvasResourceCreator ABI pointer, and the three floats pass by value. A
 * failing HRESULT is thrown as an exception. The marshaler is disposed in finally whether or not
 * the call succeeds.
 */
namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    public sealed partial class CanvasImageSource
    {
        internal sealed partial class _ICanvasImageSourceFactory
        {
            // Slot 6: the factory's one constructor, after the six IInspectable slots.
            public unsafe global::System.IntPtr CreateWithWidthAndHeightAndDpi(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float width, float height, float dpi)
            {
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                global::System.IntPtr __retval = default;
                try
                {
                    // Marshals the creator against the ICanvasResourceCreator IID, so native code
                    // receives that interface's pointer.
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, float, float, float, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), width, height, dpi, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __resourceCreator.Dispose();
                }
            }
        }
    }
}
