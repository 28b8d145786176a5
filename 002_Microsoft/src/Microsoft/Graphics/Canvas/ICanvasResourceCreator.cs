/*
 * Declares the core WinRT resource interfaces, each with an IID and a helper type. A resource
 * creator exposes its device. The DPI-aware variant adds conversion between pixels and DIPs. An
 * image adds bounds queries and disposal. Empty default interfaces for the main runtime classes
 * follow.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Graphics.Canvas
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [Guid("8F6D8AA8-492F-4BC6-B3D0-E7F5EAE84B11")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreator))]
    public interface ICanvasResourceCreator
    {
        global::Microsoft.Graphics.Canvas.CanvasDevice Device { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [Guid("1A75B512-E9FA-49E6-A876-38CAE194013E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi))]
    public interface ICanvasResourceCreatorWithDpi : global::Microsoft.Graphics.Canvas.ICanvasResourceCreator
    {
        float Dpi { get; }
        float ConvertPixelsToDips(int pixels);
        /// <summary>
        /// Pixels and DIPs differ by a factor of Dpi/96, so at a Dpi of 144 a length of 100 DIPs is
        /// 150 pixels. dpiRounding picks how a fractional pixel result becomes an int.
        /// </summary>
        int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [Guid("794966D3-6A64-47E9-8DA8-B46AAA24D53B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.ICanvasImage))]
    public interface ICanvasImage : global::Windows.Graphics.Effects.IGraphicsEffectSource, global::System.IDisposable
    {
        global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator);
        /// <summary>
        /// Same query as the overload above, with an extra Matrix3x2 argument.
        /// </summary>
        global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform);
    }

    // Default interfaces of the runtime classes; no file gives their IIDs. Their members are reached through the ABI ...Methods classes.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasDevice
    {
    }

    /// <summary>
    /// ICanvasDrawEventArgs and ICanvasImageSource return the session as the CanvasDrawingSession
    /// class, not through this interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasDrawingSession
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasBitmap
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasActiveLayer
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasCommandList
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasLock
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasRenderTarget
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasSpriteBatch
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasSwapChain
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasVirtualBitmap
    {
    }
}
