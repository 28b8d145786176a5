/*
 * Declares internal geometry interfaces as empty types carrying their WinRT IIDs, and public
 * int-backed geometry enums with no named members. Because each interface has a Guid attribute,
 * Type.GUID on it returns the fixed IID rather than a generated one.
 */
namespace Microsoft.Graphics.Canvas.Geometry
{
    // IIDs as the marshalers in ABI/Microsoft/Graphics/Canvas/Geometry give them.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("e300b894-92ba-5e19-aa9a-16b66ee9a7c7")]
    internal interface ICanvasCachedGeometry
    {
    }

    /// <summary>
    /// The IID is given in lowercase; Guid parsing ignores case.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("0baf831c-bfb8-574c-ad86-97e951d566d2")]
    internal interface ICanvasGeometry
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("b190e266-df73-560d-9c9b-3bde77bdfe21")]
    internal interface ICanvasGradientMesh
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("1dd207ef-4f43-5dc9-a56f-2ae70d9d4170")]
    internal interface ICanvasPathBuilder
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("282b09b6-2303-5ed3-8ec0-fe273cd5c6b4")]
    internal interface ICanvasStrokeStyle
    {
    }

    // No file uses a member of these enums, so none is declared.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasCapStyle : int
    {
    }

    /// <summary>
    /// Like every enum in this group, it is int-backed and crosses the native boundary as a 32-bit
    /// value.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasLineJoin : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasFigureFill : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasFigureLoop : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasArcSize : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasSweepDirection : int
    {
    }

    /// <summary>
    /// With no named members, any value of this enum has to be written as a cast from int.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasFilledRegionDetermination : int
    {
    }

    /// <summary>
    /// Declared like the other geometry enums: int-backed, with no named members.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasGeometryCombine : int
    {
    }
}
