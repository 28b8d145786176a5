/*
 * Adds a Create call to the path builder's nested factory. Create marshals a resource creator into
 * a native interface pointer and passes it to factory vtable slot 6.
 */
namespace Microsoft.Graphics.Canvas.Geometry
{
    public sealed partial class CanvasPathBuilder
    {
        internal sealed partial class _ICanvasPathBuilderFactory
        {
            // Returns an owned pointer; the caller releases it.
            public unsafe nint Create(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
            {
                global::WinRT.IObjectReference __resourceCreator = default;
                nint __retval = default;
                try
                {
                    // The marshaler is kept in __resourceCreator so the finally block can dispose
                    // it whether the call succeeds or throws. If CreateMarshaler itself throws,
                    // the variable is still default when it reaches DisposeMarshaler.
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler(resourceCreator);
                    // GetAbi pulls the raw ICanvasResourceCreator pointer out of the marshaler.
                    // The new object's pointer comes back through &__retval.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>)(*(void***)ThisPtr)[6])(ThisPtr, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.GetAbi(__resourceCreator), &__retval));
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
}
