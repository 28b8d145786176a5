/*
 * Provides default bodies for the projected ICanvasImage interface. A native WinRT object can then
 * be cast to it at run time and have its calls forwarded through ICanvasImageMethods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Graphics.Effects;
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
namespace ABI.Microsoft.Graphics.Canvas
{
    /// <summary>
    /// Marks the interface as an implementation the runtime may attach to an object through dynamic
    /// interface casting.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [Guid("794966D3-6A64-47E9-8DA8-B46AAA24D53B")]
    interface ICanvasImage : global::Microsoft.Graphics.Canvas.ICanvasImage, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::System.IDisposable
    {
        unsafe static nint AbiToProjectionVftablePtr;
        public static global::System.Guid IID => ICanvasImageMethods.IID;
        public static global::System.Guid InterfaceIID => ICanvasImageMethods.IID;
        /// <summary>
        /// Looks up the native reference registered for the projected ICanvasImage type on this
        /// object and passes it to the helper; the transform overload does the same with the matrix
        /// added.
        /// </summary>
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            return ICanvasImageMethods.GetBounds(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasImage).TypeHandle), resourceCreator);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            return ICanvasImageMethods.GetBounds(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasImage).TypeHandle), resourceCreator, transform);
        }
        /// <summary>
        /// Dispose is routed to the object's own IDisposable through its IWinRTObject view.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            ((global::System.IDisposable)(global::WinRT.IWinRTObject)this).Dispose();
        }
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
