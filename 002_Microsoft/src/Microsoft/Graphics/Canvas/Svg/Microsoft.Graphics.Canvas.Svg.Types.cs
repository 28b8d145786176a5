/*
 * Declares seven empty internal interfaces for Win2D's SVG document, element and attribute types.
 * Each carries only the WindowsRuntimeType attribute naming the Microsoft.Graphics.Canvas
 * component. None declares a member, so C# code here can name these types but has nothing on them
 * to call.
 */
namespace Microsoft.Graphics.Canvas.Svg
{
    // No file gives these interfaces' IIDs, so they carry no [Guid].
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasSvgDocument
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasSvgNamedElement
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasSvgPaintAttribute
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasSvgPathAttribute
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasSvgPointsAttribute
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasSvgStrokeDashArrayAttribute
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasSvgTextElement
    {
    }
}
