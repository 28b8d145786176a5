/*
 * Declares the Win2D XAML control, event-args and image-source interfaces as empty internal types.
 * Each is tagged with WindowsRuntimeType for the Microsoft.Graphics.Canvas component. Only
 * ICanvasControl carries a [Guid] giving its IID; the other six interfaces have no IID and no
 * members.
 */
namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("33380BCC-A67E-47AB-BA8B-E2115912D284")]
    internal interface ICanvasControl
    {
    }

    // No file gives the IIDs of the interfaces below: no [Guid] (see the ABI ...Methods.IID and IidData).
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasDrawEventArgs
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasImageSource
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasRegionsInvalidatedEventArgs
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasSwapChainPanel
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasVirtualControl
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasVirtualImageSource
    {
    }
}
