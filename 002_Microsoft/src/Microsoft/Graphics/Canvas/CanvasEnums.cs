/*
 * Declares int-backed Win2D enums used as parameter and property types. Because they have no named
 * members, code can only produce their values by casting ints.
 */
namespace Microsoft.Graphics.Canvas
{
    // No file names a member or value of these enums.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasDpiRounding : int { }

    /// <summary>
    /// Used as the type of ICanvasEffect.BufferPrecision. CanvasDpiRounding is the rounding
    /// parameter of ConvertDipsToPixels.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasBufferPrecision : int { }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasAntialiasing : int { }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasImageInterpolation : int { }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasBitmapFileFormat : int { }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasEdgeBehavior : int { }
}
