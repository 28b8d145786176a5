// Printing part of the shared IidStrings: no file names these IIDs, so each throws instead of a made-up IID.
internal static partial class IidStrings
{
    internal static string CanvasPreviewEventArgs() => throw InterfaceIds.UnknownIid("ICanvasPreviewEventArgs");
    internal static string CanvasPrintDeferral() => throw InterfaceIds.UnknownIid("ICanvasPrintDeferral");
    internal static string CanvasPrintDocument() => throw InterfaceIds.UnknownIid("ICanvasPrintDocument");
    internal static string CanvasPrintEventArgs() => throw InterfaceIds.UnknownIid("ICanvasPrintEventArgs");
}
