using System;
namespace ABI.Microsoft.Graphics.Canvas.UI
{
    internal static class ICanvasCreateResourcesEventArgsMethods
    {
        // No file names this IID: reading it throws instead of a made-up IID.
        public static Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasCreateResourcesEventArgs");
    }
}
