// Effect entries of the shared IID tables (partial parts). An IID no file gives throws instead of a made-up value.

internal static partial class IidStrings
{
    /// <summary>
    /// Guid.ToString() uses the default D format: 32 lowercase hex digits in 8-4-4-4-12 groups
    /// joined by hyphens, without braces. CanvasEffect and ICanvasEffect return the same string, as
    /// do the CanvasImage/ICanvasImage and GraphicsEffect/IGraphicsEffect pairs.
    /// </summary>
    internal static string CanvasEffect() => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID.ToString();
    /// <summary>
    /// Reads ICanvasImageMethods.IID from the resource-creator wrappers, so it always matches the
    /// GUID GetBounds is called through.
    /// </summary>
    internal static string CanvasImage() => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID.ToString();
    internal static string GraphicsEffect() => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID.ToString();
    internal static string ICanvasEffect() => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID.ToString();
    internal static string ICanvasImage() => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID.ToString();
    internal static string IGraphicsEffect() => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID.ToString();
    /// <summary>
    /// Every IidStrings member from here down throws. InterfaceIds.UnknownIid builds the exception
    /// and the throw happens only when the method runs, so code that merely references these
    /// members still compiles and loads.
    /// </summary>
    internal static string CrossFadeEffect() => throw InterfaceIds.UnknownIid("ICrossFadeEffect");
    internal static string DirectionalBlurEffect() => throw InterfaceIds.UnknownIid("IDirectionalBlurEffect");
    internal static string TableTransferEffect() => throw InterfaceIds.UnknownIid("ITableTransferEffect");
    internal static string TemperatureAndTintEffect() => throw InterfaceIds.UnknownIid("ITemperatureAndTintEffect");
    internal static string IDiscreteTransferEffect() => throw InterfaceIds.UnknownIid("IDiscreteTransferEffect");
    internal static string IDisplacementMapEffect() => throw InterfaceIds.UnknownIid("IDisplacementMapEffect");
    /// <summary>
    /// The Get...Iid names follow a different naming scheme but behave the same way: each call
    /// throws.
    /// </summary>
    internal static string GetAlphaMaskEffectIid() => throw InterfaceIds.UnknownIid("IAlphaMaskEffect");
    internal static string GetArithmeticCompositeEffectIid() => throw InterfaceIds.UnknownIid("IArithmeticCompositeEffect");
    internal static string GetAtlasEffectIid() => throw InterfaceIds.UnknownIid("IAtlasEffect");
    internal static string GetBlendEffectIid() => throw InterfaceIds.UnknownIid("IBlendEffect");
    internal static string GetBorderEffectIid() => throw InterfaceIds.UnknownIid("IBorderEffect");
    internal static string GetBrightnessEffectIid() => throw InterfaceIds.UnknownIid("IBrightnessEffect");
    internal static string GetChromaKeyEffectIid() => throw InterfaceIds.UnknownIid("IChromaKeyEffect");
    internal static string HighlightsAndShadowsEffect() => throw InterfaceIds.UnknownIid("IHighlightsAndShadowsEffect");
    internal static string HueRotationEffect() => throw InterfaceIds.UnknownIid("IHueRotationEffect");
}

internal static partial class InterfaceIids
{
    /// <summary>
    /// ToByteArray returns a new 16-byte array each call, in memory layout: the 4-byte, 2-byte and
    /// 2-byte leading fields are little-endian and the last 8 bytes keep their written order. The
    /// byte order therefore differs from the hex text IidStrings returns for the same IID.
    /// </summary>
    internal static byte[] CanvasEffect() => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID.ToByteArray();
    /// <summary>
    /// Returns the same bytes as CanvasEffect above, under a second name.
    /// </summary>
    internal static byte[] CanvasEffectIid() => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID.ToByteArray();
    internal static byte[] GraphicsEffect() => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID.ToByteArray();
    internal static byte[] GraphicsEffectIid() => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID.ToByteArray();
    /// <summary>
    /// Every remaining InterfaceIids member throws instead of returning bytes.
    /// </summary>
    internal static byte[] ShadowEffect() => throw InterfaceIds.UnknownIid("IShadowEffect");
    internal static byte[] SharpenEffect() => throw InterfaceIds.UnknownIid("ISharpenEffect");
    internal static byte[] BlendEffectIid() => throw InterfaceIds.UnknownIid("IBlendEffect");
    internal static byte[] BorderEffectIid() => throw InterfaceIds.UnknownIid("IBorderEffect");
    internal static byte[] CropEffectIid() => throw InterfaceIds.UnknownIid("ICropEffect");
    internal static byte[] CrossFadeEffectIid() => throw InterfaceIds.UnknownIid("ICrossFadeEffect");
    internal static byte[] DirectionalBlurEffectIid() => throw InterfaceIds.UnknownIid("IDirectionalBlurEffect");
    internal static byte[] DiscreteTransferEffectIid() => throw InterfaceIds.UnknownIid("IDiscreteTransferEffect");
    internal static byte[] DisplacementMapEffectIid() => throw InterfaceIds.UnknownIid("IDisplacementMapEffect");
    internal static byte[] DistantDiffuseEffectIid() => throw InterfaceIds.UnknownIid("IDistantDiffuseEffect");
    internal static byte[] DistantSpecularEffectIid() => throw InterfaceIds.UnknownIid("IDistantSpecularEffect");
}

internal static partial class IidData
{
    /// <summary>
    /// Carries the same three GUIDs as the byte members of InterfaceIids, read from the same
    /// Methods classes under different names.
    /// </summary>
    internal static byte[] CanvasEffectIid() => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID.ToByteArray();
    internal static byte[] CanvasImageIid() => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID.ToByteArray();
    internal static byte[] GraphicsEffectIid() => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID.ToByteArray();
    /// <summary>
    /// Both remaining IidData members throw.
    /// </summary>
    internal static byte[] RgbToHueEffectIid() => throw InterfaceIds.UnknownIid("IRgbToHueEffect");
    internal static byte[] SaturationEffectIid() => throw InterfaceIds.UnknownIid("ISaturationEffect");
}

internal static partial class ProjectionIids
{
    /// <summary>
    /// Returns strings identical to the matching IidStrings members, since both call ToString on
    /// the same Guid properties.
    /// </summary>
    internal static string CanvasEffectIid() => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID.ToString();
    internal static string CanvasImageIid() => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID.ToString();
    internal static string GraphicsEffectIid() => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID.ToString();
    /// <summary>
    /// Throws on every call.
    /// </summary>
    internal static string AlphaMaskEffectIid() => throw InterfaceIds.UnknownIid("IAlphaMaskEffect");
}

internal static partial class GuidData
{
    /// <summary>
    /// Every GuidData member except GaussianBlurEffectIid throws.
    /// </summary>
    internal static string DpiCompensationEffectIid() => throw InterfaceIds.UnknownIid("IDpiCompensationEffect");
    internal static string EdgeDetectionEffectIid() => throw InterfaceIds.UnknownIid("IEdgeDetectionEffect");
    internal static string EffectTransferTable3DIid() => throw InterfaceIds.UnknownIid("IEffectTransferTable3D");
    internal static string EmbossEffectIid() => throw InterfaceIds.UnknownIid("IEmbossEffect");
    internal static string ExposureEffectIid() => throw InterfaceIds.UnknownIid("IExposureEffect");
    internal static string GammaTransferEffectIid() => throw InterfaceIds.UnknownIid("IGammaTransferEffect");
    /// <summary>
    /// The only GuidData member that returns a value. The text is a literal in this file, not read
    /// from a Methods class, so it follows no IID property. It uses the same lowercase hyphenated
    /// form Guid.ToString() produces.
    /// </summary>
    internal static string GaussianBlurEffectIid() => "d2501b57-4ca9-4791-aa12-2849b22ac5d2";
}

namespace Microsoft.Graphics.Canvas
{
    internal static partial class IID
    {
        /// <summary>
        /// Expression-bodied, so each read fetches ICanvasEffectMethods.IID again.
        /// </summary>
        internal static global::System.Guid IID_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID;
        internal static global::System.Guid IID_global__Windows_Graphics_Effects_IGraphicsEffect => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID;
        /// <summary>
        /// This and the next property throw on every read, not once at type load.
        /// </summary>
        internal static global::System.Guid IID_global__Microsoft_Graphics_Canvas_Effects_IDpiCompensationEffect => throw InterfaceIds.UnknownIid("IDpiCompensationEffect");
        internal static global::System.Guid IID_global__Microsoft_Graphics_Canvas_Effects_IEdgeDetectionEffect => throw InterfaceIds.UnknownIid("IEdgeDetectionEffect");
    }
}

namespace Microsoft.Graphics.Canvas.Effects
{
    public sealed partial class ColorManagementEffect
    {
        /// <summary>
        /// Forwards to the ABI IColorManagementEffect.IID, which throws, so reading this property
        /// throws. The same holds for every IID in this group: ColorManagementProfile,
        /// ColorMatrixEffect, ColorSourceEffect, CompositeEffect, ContrastEffect and
        /// ConvolveMatrixEffect each forward to a throwing ABI member.
        /// </summary>
        internal static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Effects.IColorManagementEffect.IID;
    }

    public sealed partial class ColorManagementProfile
    {
        internal static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Effects.IColorManagementProfile.IID;
    }

    public sealed partial class ColorMatrixEffect
    {
        internal static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Effects.IColorMatrixEffect.IID;
    }

    public sealed partial class ColorSourceEffect
    {
        internal static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Effects.IColorSourceEffect.IID;
    }

    public sealed partial class CompositeEffect
    {
        /// <summary>
        /// Goes through ICompositeEffectMethods rather than a class without the Methods suffix;
        /// that property throws as well.
        /// </summary>
        internal static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Effects.ICompositeEffectMethods.IID;
    }

    public sealed partial class ContrastEffect
    {
        internal static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Effects.IContrastEffectMethods.IID;
    }

    public sealed partial class ConvolveMatrixEffect
    {
        internal static global::System.Guid IID => global::ABI.Microsoft.Graphics.Canvas.Effects.IConvolveMatrixEffect.IID;
    }

}

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// All seven methods throw, so the string return type is never fulfilled.
    /// </summary>
    internal static class InterfaceGuids
    {
        internal static string ShadowEffectIid() => throw InterfaceIds.UnknownIid("IShadowEffect");
        internal static string SharpenEffectIid() => throw InterfaceIds.UnknownIid("ISharpenEffect");
        internal static string SpotDiffuseEffectIid() => throw InterfaceIds.UnknownIid("ISpotDiffuseEffect");
        internal static string SpotSpecularEffectIid() => throw InterfaceIds.UnknownIid("ISpotSpecularEffect");
        internal static string StraightenEffectIid() => throw InterfaceIds.UnknownIid("IStraightenEffect");
        internal static string TableTransfer3DEffectIid() => throw InterfaceIds.UnknownIid("ITableTransfer3DEffect");
        internal static string TableTransferEffectIid() => throw InterfaceIds.UnknownIid("ITableTransferEffect");
    }
}
