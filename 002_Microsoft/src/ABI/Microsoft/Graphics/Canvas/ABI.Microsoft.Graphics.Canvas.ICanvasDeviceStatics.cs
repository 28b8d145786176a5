/*
 * Calls the native static method that returns the shared CanvasDevice, turning the raw pointer it
 * yields into a managed device.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
namespace ABI.Microsoft.Graphics.Canvas
{
    internal static class ICanvasDeviceStaticsMethods
    {
        public static unsafe Guid IID { get; } = new (new global::System.ReadOnlySpan<byte>(new byte[] { 39, 43, 110, 155, 7, 205, 26, 66, 143, 105, 10, 232, 167, 135, 254, 140 }));

        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDevice GetSharedDevice(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 6 is the first method after IUnknown and IInspectable; the only argument
                // besides this is the address that receives the device pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(__retval);
            }
            finally
            {
                // Releases the raw reference after FromAbi has wrapped it, and also runs when the
                // call throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
