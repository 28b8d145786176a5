/*
 * Declares the effect classes' internal default interfaces as empty types, each marked as a WinRT
 * type of the Microsoft.Graphics.Canvas contract. Only IGaussianBlurEffect, IGrayscaleEffect,
 * IPosterizeEffect and IPremultiplyEffect carry a Guid attribute. Only for these four does
 * Type.GUID return a fixed WinRT IID; for the rest, the runtime generates a value.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
    // Default interfaces of the effect classes; no file declares members on them. [Guid] only where a file names the IID.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IAlphaMaskEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IArithmeticCompositeEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IAtlasEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IBlendEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IBorderEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IBrightnessEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IChromaKeyEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IColorManagementEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IColorManagementProfile
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IColorMatrixEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IColorSourceEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICompositeEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IContrastEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IConvolveMatrixEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICropEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ICrossFadeEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IDirectionalBlurEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IDiscreteTransferEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IDisplacementMapEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IDistantDiffuseEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IDistantSpecularEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IDpiCompensationEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IEdgeDetectionEffect
    {
    }
    /// <summary>
    /// EffectTransferTable3D, which this interface belongs to, is one of the four classes given a
    /// nested InterfaceTag&lt;T&gt;.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IEffectTransferTable3D
    {
    }
    /// <summary>
    /// EmbossEffect also has a nested InterfaceTag&lt;T&gt; for choosing an AsInternal overload.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IEmbossEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IExposureEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IGammaTransferEffect
    {
    }
    /// <summary>
    /// The Guid attribute fixes Type.GUID to this IID, so interop code that reads the IID from the
    /// type finds it here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("d2501b57-4ca9-4791-aa12-2849b22ac5d2")]
    internal interface IGaussianBlurEffect
    {
    }
    /// <summary>
    /// Carries its IID the same way as IGaussianBlurEffect above.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("103da9bc-7478-45d8-b8d2-63af4dfe140d")]
    internal interface IGrayscaleEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IHighlightsAndShadowsEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IHueRotationEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IHueToRgbEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IInvertEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ILinearTransferEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ILuminanceToAlphaEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IMorphologyEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IOpacityEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IOpacityMetadataEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IPixelShaderEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IPointDiffuseEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IPointSpecularEffect
    {
    }
    /// <summary>
    /// Guid parsing ignores case, so this uppercase IID is read the same as a lowercase one.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("EDDF0472-624E-41A0-BEC0-4DC1CAF80388")]
    internal interface IPosterizeEffect
    {
    }
    /// <summary>
    /// Its IID is also written in uppercase, which parses to the same Guid as lowercase.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("DB2D448C-9268-4966-B990-37F43BCFC181")]
    internal interface IPremultiplyEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IRgbToHueEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ISaturationEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IScaleEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ISepiaEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IShadowEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ISharpenEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ISpotDiffuseEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ISpotSpecularEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IStraightenEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ITableTransfer3DEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ITableTransferEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ITemperatureAndTintEffect
    {
    }
    /// <summary>
    /// TileEffect is another class with a nested InterfaceTag&lt;T&gt;.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ITileEffect
    {
    }
    /// <summary>
    /// TintEffect is the fourth class with a nested InterfaceTag&lt;T&gt;.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ITintEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ITransform2DEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ITransform3DEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface ITurbulenceEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IUnPremultiplyEffect
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    internal interface IVignetteEffect
    {
    }
}
