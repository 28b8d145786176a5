/*
 * Collects interface IIDs in the shapes different callers expect: raw 16-byte arrays, Guid strings
 * and Guid values. Entries either forward to the IID property of an ABI Methods class and convert
 * it with ToByteArray or ToString, or throw the NotSupportedException that UnknownIid builds.
 * Since each entry below is a method or a computed property, nothing runs when a class is loaded,
 * and a throwing entry fails only at the moment it is read.
 */
using System;

// IID tables the projected classes and their marshalers read as new Guid(X()). Each is partial, so
// another folder may add its entries in a partial part of its own. An interface whose IID no file gives
// has an entry that throws instead of a made-up IID.
internal static partial class InterfaceIds
{
    internal static byte[] CanvasCommandListIid() => throw UnknownIid("ICanvasCommandList");
    internal static byte[] CanvasDeviceIid() => throw UnknownIid("ICanvasDevice");
    internal static byte[] CanvasDrawingSessionIid() => throw UnknownIid("ICanvasDrawingSession");
    internal static byte[] CanvasLockIid() => throw UnknownIid("ICanvasLock");
    internal static byte[] CanvasRenderTargetIid() => throw UnknownIid("ICanvasRenderTarget");
    internal static byte[] CanvasSpriteBatchIid() => throw UnknownIid("ICanvasSpriteBatch");
    internal static byte[] CanvasSwapChainIid() => throw UnknownIid("ICanvasSwapChain");
    internal static byte[] CanvasTextFormatIid() => throw UnknownIid("ICanvasTextFormat");
    internal static byte[] CanvasNumberSubstitutionIid() => throw UnknownIid("ICanvasNumberSubstitution");
    internal static byte[] CanvasScaledFontIid() => throw UnknownIid("ICanvasScaledFont");
    internal static byte[] CanvasTextAnalyzerIid() => throw UnknownIid("ICanvasTextAnalyzer");
    internal static byte[] GetCanvasTypographyIid() => throw UnknownIid("ICanvasTypography");
    internal static byte[] GetCanvasSvgDocumentIid() => throw UnknownIid("ICanvasSvgDocument");
    internal static byte[] GetCanvasSvgNamedElementIid() => throw UnknownIid("ICanvasSvgNamedElement");
    internal static byte[] GetCanvasSvgPaintAttributeIid() => throw UnknownIid("ICanvasSvgPaintAttribute");
    internal static byte[] GetCanvasSvgPathAttributeIid() => throw UnknownIid("ICanvasSvgPathAttribute");
    internal static byte[] GetCanvasSvgPointsAttributeIid() => throw UnknownIid("ICanvasSvgPointsAttribute");

    /// <summary>
    /// Returns the exception instead of throwing it, so each entry can write throw UnknownIid(...)
    /// as an expression body of any return type. The message embeds the name:
    /// UnknownIid("ICanvasLock") gives "No IID of ICanvasLock is known to this projection."
    /// </summary>
    internal static global::System.NotSupportedException UnknownIid(string interfaceName) => new global::System.NotSupportedException("No IID of " + interfaceName + " is known to this projection.");
}

internal static partial class InterfaceIids
{
    /// <summary>
    /// Both entries return the same bytes. ToByteArray yields the 16-byte layout that the
    /// Guid(byte[]) constructor reads back, so new Guid(CanvasImage()) equals
    /// ICanvasImageMethods.IID. A fresh array comes back on each call, so a caller that changes it
    /// affects no one else.
    /// </summary>
    internal static byte[] CanvasImage() => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID.ToByteArray();
    internal static byte[] CanvasImageIid() => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID.ToByteArray();
    internal static byte[] SvgPaintAttribute() => throw InterfaceIds.UnknownIid("ICanvasSvgPaintAttribute");
    internal static byte[] SvgPathAttribute() => throw InterfaceIds.UnknownIid("ICanvasSvgPathAttribute");
    internal static byte[] SvgPointsAttribute() => throw InterfaceIds.UnknownIid("ICanvasSvgPointsAttribute");
    internal static byte[] SvgStrokeDashArrayAttribute() => throw InterfaceIds.UnknownIid("ICanvasSvgStrokeDashArrayAttribute");
    internal static byte[] SvgTextElement() => throw InterfaceIds.UnknownIid("ICanvasSvgTextElement");
}

internal static partial class IidStrings
{
    internal static string CanvasSvgStrokeDashArrayAttribute() => throw InterfaceIds.UnknownIid("ICanvasSvgStrokeDashArrayAttribute");
    internal static string CanvasSvgTextElement() => throw InterfaceIds.UnknownIid("ICanvasSvgTextElement");
    internal static string CanvasLock() => throw InterfaceIds.UnknownIid("ICanvasLock");
    internal static string CanvasRenderTarget() => throw InterfaceIds.UnknownIid("ICanvasRenderTarget");
    internal static string CanvasSpriteBatch() => throw InterfaceIds.UnknownIid("ICanvasSpriteBatch");
    internal static string CanvasSwapChain() => throw InterfaceIds.UnknownIid("ICanvasSwapChain");
    /// <summary>
    /// ToString with no format gives the hyphenated 32-digit "D" form, the same shape as the
    /// literal in ProjectionIids, so both can be parsed with new Guid(string).
    /// </summary>
    internal static string CanvasResourceCreatorWithDpi() => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID.ToString();
    internal static string CanvasResourceCreator() => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID.ToString();
}

internal static partial class IidData
{
    internal static byte[] CanvasFontFaceIid() => throw InterfaceIds.UnknownIid("ICanvasFontFace");
}

internal static partial class ProjectionIids
{
    /// <summary>
    /// Returns a fixed string instead of reading a Methods class; new Guid(CanvasStrokeStyleIid())
    /// parses it.
    /// </summary>
    internal static string CanvasStrokeStyleIid() => "282b09b6-2303-5ed3-8ec0-fe273cd5c6b4";
}

internal static partial class GuidData
{
}

internal static partial class Guids
{
    /// <summary>
    /// Computed on each read by forwarding, so these always equal ICanvasResourceCreatorMethods.IID
    /// and ICanvasResourceCreatorWithDpiMethods.IID.
    /// </summary>
    internal static global::System.Guid IID__ICanvasResourceCreator => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID;
    internal static global::System.Guid IID__ICanvasResourceCreatorWithDpi => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID;
}

namespace ABI.Microsoft.Graphics.Canvas
{
    // Overload-selection tag for the AsInternal helpers of the projected classes.
    internal struct InterfaceTag<I> { }

    internal static partial class InterfaceIIDs
    {
        /// <summary>
        /// The IInspectable IID comes from WinRT.Interop rather than from a local Guid.
        /// </summary>
        internal static global::System.Guid IInspectable_IID => global::WinRT.Interop.IID.IID_IInspectable;
        internal static global::System.Guid IID_ICanvasImage => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID;
    }
}

namespace Microsoft.Graphics.Canvas
{
    // Overload-selection tag for the AsInternal helpers of the projected classes.
    internal struct InterfaceTag<I> { }

    internal static partial class IID
    {
        internal static global::System.Guid IID_global__Microsoft_Graphics_Canvas_ICanvasImage => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID;
    }
}
