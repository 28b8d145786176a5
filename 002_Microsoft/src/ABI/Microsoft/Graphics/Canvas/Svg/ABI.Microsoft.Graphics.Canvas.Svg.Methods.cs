using global::WinRT;

namespace ABI.Microsoft.Graphics.Canvas.Svg
{
    internal static class ICanvasSvgDocumentMethods
    {
        // The same IID the CanvasSvgDocument marshaler uses.
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.GetCanvasSvgDocumentIid());
    }

    internal static class ICanvasSvgNamedElementMethods
    {
        // The same IID the CanvasSvgNamedElement marshaler uses.
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.GetCanvasSvgNamedElementIid());
    }
}
