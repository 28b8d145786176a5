/*
 * Holds the IIDs of five printing interfaces: one as a fixed Guid, the rest as getters that throw
 * through InterfaceIds.UnknownIid.
 */
using System;
namespace ABI.Microsoft.Graphics.Canvas.Printing
{
    // No file names the IIDs of the first four interfaces: reading them throws instead of a made-up IID.
    internal static class ICanvasPreviewEventArgsMethods
    {
        /// <summary>
        /// These getters are expression-bodied, so each read throws but the class itself still
        /// loads.
        /// </summary>
        public static Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasPreviewEventArgs");
    }

    internal static class ICanvasPrintDeferralMethods
    {
        public static Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasPrintDeferral");
    }

    internal static class ICanvasPrintDocumentMethods
    {
        public static Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasPrintDocument");
    }

    internal static class ICanvasPrintEventArgsMethods
    {
        public static Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasPrintEventArgs");
    }

    internal static class ICanvasPrintTaskOptionsChangedEventArgsMethods
    {
        /// <summary>
        /// An auto-property initializer, so this Guid is built once, when the class is first used.
        /// </summary>
        public static Guid IID { get; } = new Guid("7aea1e2a-54e2-570f-89bd-62c93a49ccfd");
    }
}
