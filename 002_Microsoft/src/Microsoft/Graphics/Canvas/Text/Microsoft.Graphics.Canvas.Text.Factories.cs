/*
 * Calls the native activation factories of CanvasFontSet and CanvasTextLayout directly through
 * their COM vtables. Each Create turns its managed arguments into ABI values: an object pointer or
 * an HSTRING from a marshaler, and floats passed as they are. It then calls a stdcall function
 * pointer read from slot 6 of the vtable at ThisPtr. If the HRESULT reports failure, it is thrown
 * as a managed exception; otherwise the raw pointer to the new object is returned. The marshalers
 * are disposed in finally blocks, so they are released whether the call succeeds or throws.
 */
namespace Microsoft.Graphics.Canvas.Text
{
    public sealed partial class CanvasFontSet
    {
        internal sealed partial class _ICanvasFontSetFactory
        {
            // Returns an owned pointer; the caller releases it.
            public unsafe nint Create(global::System.Uri uri)
            {
                global::WinRT.ObjectReferenceValue __uri = default;
                nint __retval = default;
                try
                {
                    // The Uri becomes an ABI object value. Its pointer is only valid until the
                    // finally block disposes it.
                    __uri = global::ABI.System.Uri.CreateMarshaler2(uri);
                    // The last argument receives the new object's pointer. A failing HRESULT
                    // throws here, before __retval is ever returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>)(*(void***)ThisPtr)[6])(ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__uri), &__retval));
                    // Keeps _obj from being collected until the native call through ThisPtr has
                    // returned.
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__uri);
                }
            }
        }
    }

    public sealed partial class CanvasTextLayout
    {
        internal sealed partial class _ICanvasTextLayoutFactory
        {
            // Returns an owned pointer; the caller releases it.
            public unsafe nint Create(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, string textString, global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat textFormat, float requestedWidth, float requestedHeight)
            {
                global::WinRT.IObjectReference __resourceCreator = default;
                global::WinRT.MarshalString __textString = default;
                global::WinRT.ObjectReferenceValue __textFormat = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler(resourceCreator);
                    // The string is marshaled to an HSTRING that lives until DisposeMarshaler runs
                    // in the finally block.
                    __textString = global::WinRT.MarshalString.CreateMarshaler(textString);
                    __textFormat = global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextFormat.CreateMarshaler2(textFormat);
                    // Three ABI pointers come first, then requestedWidth and requestedHeight as
                    // raw floats, then the out pointer. The order has to match the native
                    // signature in the cast exactly.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, float, float, global::System.IntPtr*, int>)(*(void***)ThisPtr)[6])(ThisPtr, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.GetAbi(__resourceCreator), global::WinRT.MarshalString.GetAbi(__textString), global::WinRT.MarshalInspectable<object>.GetAbi(__textFormat), requestedWidth, requestedHeight, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    // Each DisposeMarshaler undoes its matching CreateMarshaler, and all of them
                    // run even when the call above threw.
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                    global::WinRT.MarshalString.DisposeMarshaler(__textString);
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__textFormat);
                }
            }
        }
    }
}
