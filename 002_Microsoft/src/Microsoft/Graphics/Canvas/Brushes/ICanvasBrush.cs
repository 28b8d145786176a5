/*
 * Declares the WinRT brush interfaces. ICanvasBrush exposes the brush's device, opacity and 2D
 * transform and is disposable. The four specific brush interfaces declare no members.
 */
namespace Microsoft.Graphics.Canvas.Brushes
{
    // No file gives the IIDs of these interfaces.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasBrush : global::System.IDisposable
    {
        global::Microsoft.Graphics.Canvas.CanvasDevice Device { get; }
        float Opacity { get; set; }
        /// <summary>
        /// Matrix3x2 is the System.Numerics affine 2D transform.
        /// </summary>
        global::System.Numerics.Matrix3x2 Transform { get; set; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasSolidColorBrush
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasLinearGradientBrush
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasRadialGradientBrush
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public interface ICanvasImageBrush
    {
    }
}
