// UI.Xaml part of the shared IidData: no file names these IIDs, so each throws instead of a made-up IID.
internal static partial class IidData
{
    internal static byte[] CanvasRegionsInvalidatedEventArgsIid() => throw InterfaceIds.UnknownIid("ICanvasRegionsInvalidatedEventArgs");
    internal static byte[] CanvasSwapChainPanelIid() => throw InterfaceIds.UnknownIid("ICanvasSwapChainPanel");
    internal static byte[] CanvasVirtualControlIid() => throw InterfaceIds.UnknownIid("ICanvasVirtualControl");
    internal static byte[] CanvasVirtualImageSourceIid() => throw InterfaceIds.UnknownIid("ICanvasVirtualImageSource");
}
