/*
 * Declares the Win2D text interfaces as empty internal types and the text enums as public
 * int-backed enums with no named members. Each type is tagged with WindowsRuntimeType naming the
 * Microsoft.Graphics.Canvas component. Because the enums list no values, code gets a value only
 * from default, which is 0, or from casting an int.
 */
namespace Microsoft.Graphics.Canvas.Text
{
    // No file gives these interfaces' IIDs, so they carry no [Guid].
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasFontFace
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasFontSet
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasNumberSubstitution
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasScaledFont
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasTextAnalyzer
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasTextFormat
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasTextLayout
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasTextRenderingParameters
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasTypography
    {
    }

    // No file uses a member of these enums, so none is declared.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasFontPropertyIdentifier : int
    {
    }

    /// <summary>
    /// C# does not check enum casts against the member list. So (CanvasWordWrapping)2 keeps the
    /// value 2 and is passed on as a plain 32-bit int.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasWordWrapping : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasDrawTextOptions : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasHorizontalAlignment : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasVerticalAlignment : int
    {
    }
}
