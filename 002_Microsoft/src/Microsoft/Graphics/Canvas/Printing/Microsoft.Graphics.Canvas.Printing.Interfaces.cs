/*
 * Declares the Win2D printing interfaces as empty internal types, each tagged with
 * WindowsRuntimeType naming the Microsoft.Graphics.Canvas component. Only the options-changed
 * event args interface also carries a [Guid], which fixes its IID; the other four have no members
 * and no IID.
 */
namespace Microsoft.Graphics.Canvas.Printing
{
    // No file gives the IIDs of the first four default interfaces: no [Guid] (see ABI ...Methods.IID).
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasPreviewEventArgs
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasPrintDeferral
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasPrintDocument
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasPrintEventArgs
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("7AEA1E2A-54E2-570F-89BD-62C93A49CCFD")]
    internal interface ICanvasPrintTaskOptionsChangedEventArgs
    {
    }
}
