/*
 * Supplies the Device property of ICanvasResourceCreator for native WinRT objects cast to the
 * interface at run time.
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
    [Guid("8F6D8AA8-492F-4BC6-B3D0-E7F5EAE84B11")]
    internal interface ICanvasResourceCreator : global::Microsoft.Graphics.Canvas.ICanvasResourceCreator
    {
        unsafe static nint AbiToProjectionVftablePtr;
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            // Fetches this object's native reference for the projected interface type and reads
            // the device through ICanvasResourceCreatorMethods.
            get => ICanvasResourceCreatorMethods.get_Device(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator).TypeHandle));
        }
    }
}
