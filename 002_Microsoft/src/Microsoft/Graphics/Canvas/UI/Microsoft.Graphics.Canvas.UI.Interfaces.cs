namespace Microsoft.Graphics.Canvas.UI
{
    // No file gives this IID: no [Guid] (see ABI ICanvasCreateResourcesEventArgsMethods.IID).
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICanvasCreateResourcesEventArgs
    {
    }
}
