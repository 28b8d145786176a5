/*
 * Calls the static factory methods of a native bitmap interface: creating a CanvasBitmap from a
 * SoftwareBitmap, and loading one asynchronously from a stream with or without an explicit DPI.
 * Each method reads the native pointer from the supplied object reference, marshals its arguments,
 * invokes a fixed vtable slot and turns a failing HRESULT into an exception. Slots 6, 7 and 8 are
 * the first three methods after the three IUnknown and three IInspectable entries. Marshalers and
 * the returned pointer are released in a finally block whether the call succeeds or throws.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
namespace ABI.Microsoft.Graphics.Canvas
{
    internal static class ICanvasBitmapStaticsMethods
    {
        /// <summary>
        /// The 16 bytes are read by the Guid span constructor in its fixed byte order; changing any
        /// byte makes the Guid name a different interface.
        /// </summary>
        public static unsafe Guid IID { get; } = new (new global::System.ReadOnlySpan<byte>(new byte[] { 234, 141, 148, 200, 29, 164, 194, 76, 175, 154, 253, 222, 1, 182, 6, 220 }));

        /// <summary>
        /// _obj must reference the statics interface, since its ThisPtr is used as the vtable for
        /// slot 6.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.CanvasBitmap CreateFromSoftwareBitmap(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Graphics.Imaging.SoftwareBitmap sourceBitmap)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::WinRT.ObjectReferenceValue __sourceBitmap = default;
            // Receives the new bitmap's pointer through the out parameter of the native call.
            nint __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                __sourceBitmap = global::ABI.Windows.Graphics.Imaging.SoftwareBitmap.CreateMarshaler2(sourceBitmap);
                // Arguments are passed as raw pointers in order: this, resource creator, software
                // bitmap, then the address of the out slot; a failure HRESULT throws before any
                // result is built.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), global::WinRT.MarshalInspectable<object>.GetAbi(__sourceBitmap), &__retval));
                // Keeps _obj reachable until the native call returns, so its pointer cannot be
                // released while still in use.
                global::System.GC.KeepAlive(_obj);
                // Wraps the returned pointer in a managed CanvasBitmap; the finally block then
                // releases the out-parameter reference.
                return global::ABI.Microsoft.Graphics.Canvas.CanvasBitmap.FromAbi(__retval);
            }
            finally
            {
                // Runs on both success and failure, releasing the argument marshalers and the raw
                // result pointer.
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__sourceBitmap);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same pattern as CreateFromSoftwareBitmap but through slot 7. It marshals the stream as
        /// IRandomAccessStream and returns the pending IAsyncOperation rather than a bitmap.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap> LoadAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Storage.Streams.IRandomAccessStream stream)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::WinRT.ObjectReferenceValue __stream = default;
            nint __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                __stream = global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.CreateMarshaler2(stream, global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), global::WinRT.MarshalInspectable<object>.GetAbi(__stream), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The operation object is wrapped for the caller, who awaits it to get the
                // CanvasBitmap.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.DisposeMarshaler(__stream);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Overload using slot 8; the dpi float is passed by value between the stream pointer and
        /// the out slot, matching the function pointer signature.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap> LoadAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Storage.Streams.IRandomAccessStream stream, float dpi)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::WinRT.ObjectReferenceValue __stream = default;
            nint __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                __stream = global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.CreateMarshaler2(stream, global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, float, nint*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), global::WinRT.MarshalInspectable<object>.GetAbi(__stream), dpi, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.DisposeMarshaler(__stream);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
