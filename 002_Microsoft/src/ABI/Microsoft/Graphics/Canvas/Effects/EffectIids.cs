/*
 * Gives IID properties under the class and member names other code looks up. Each property either
 * forwards to ICanvasEffectMethods.IID or throws the exception InterfaceIds.UnknownIid builds for
 * the named interface. Every member is expression-bodied, so nothing is evaluated at type load: a
 * throwing IID fails only when read. The public effect classes' IID properties and the marshaler
 * structs sit beside these members, and several of the former read them directly.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    // IIDs the files ask for. Where no file gives the value, the member throws instead of holding an invented IID.
    internal static class ICanvasEffect
    {
        /// <summary>
        /// Both IID and InterfaceIID return ICanvasEffectMethods.IID, so callers using either
        /// spelling get the same Guid.
        /// </summary>
        public static global::System.Guid IID => ICanvasEffectMethods.IID;
        public static global::System.Guid InterfaceIID => ICanvasEffectMethods.IID;
    }
    /// <summary>
    /// Each Methods class from here through IUnPremultiplyEffectMethods has a single IID property,
    /// and it throws. ICompositeEffectMethods and IContrastEffectMethods back CompositeEffect.IID
    /// and ContrastEffect.IID, which therefore throw as well.
    /// </summary>
    internal static class IArithmeticCompositeEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IArithmeticCompositeEffect");
    }
    internal static class IAtlasEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IAtlasEffect");
    }
    internal static class ICompositeEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("ICompositeEffect");
    }
    internal static class IContrastEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IContrastEffect");
    }
    internal static class IDistantDiffuseEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IDistantDiffuseEffect");
    }
    internal static class IDistantSpecularEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IDistantSpecularEffect");
    }
    internal static class IStraightenEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IStraightenEffect");
    }
    internal static class ITableTransfer3DEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("ITableTransfer3DEffect");
    }
    internal static class ITileEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("ITileEffect");
    }
    internal static class ITintEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("ITintEffect");
    }
    internal static class ITurbulenceEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("ITurbulenceEffect");
    }
    internal static class IUnPremultiplyEffectMethods
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IUnPremultiplyEffect");
    }
    /// <summary>
    /// These classes drop the Methods suffix but follow the same throwing pattern.
    /// IColorManagementEffect, IColorManagementProfile, IColorMatrixEffect, IColorSourceEffect and
    /// IConvolveMatrixEffect back the public effect classes' IID properties.
    /// </summary>
    internal static class IBrightnessEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IBrightnessEffect");
    }
    internal static class IChromaKeyEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IChromaKeyEffect");
    }
    internal static class IColorManagementEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IColorManagementEffect");
    }
    internal static class IColorManagementProfile
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IColorManagementProfile");
    }
    internal static class IColorMatrixEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IColorMatrixEffect");
    }
    internal static class IColorSourceEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IColorSourceEffect");
    }
    internal static class IConvolveMatrixEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IConvolveMatrixEffect");
    }
    internal static class ICropEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("ICropEffect");
    }
    internal static class IHueToRgbEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IHueToRgbEffect");
    }
    internal static class IInvertEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IInvertEffect");
    }
    internal static class IScaleEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("IScaleEffect");
    }
    internal static class ISepiaEffect
    {
        public static global::System.Guid IID => throw InterfaceIds.UnknownIid("ISepiaEffect");
    }
    /// <summary>
    /// Exposes only InterfaceIID, so IOpacityMetadataEffect.IID does not exist and would not
    /// compile. Reading InterfaceIID throws.
    /// </summary>
    internal static class IOpacityMetadataEffect
    {
        public static global::System.Guid InterfaceIID => throw InterfaceIds.UnknownIid("IOpacityMetadataEffect");
    }
    internal static class IPixelShaderEffect
    {
        public static global::System.Guid InterfaceIID => throw InterfaceIds.UnknownIid("IPixelShaderEffect");
    }
    /// <summary>
    /// Mixes Guid properties with string-returning methods. Only IID_ICanvasEffect returns a value.
    /// </summary>
    internal static class InterfaceIIDs
    {
        public static global::System.Guid IID_ICanvasEffect => ICanvasEffectMethods.IID;
        /// <summary>
        /// IID_IPointDiffuseEffect and the IPointDiffuseEffect() method below name the same
        /// interface in two shapes, and both throw.
        /// </summary>
        public static global::System.Guid IID_IPointDiffuseEffect => throw InterfaceIds.UnknownIid("IPointDiffuseEffect");
        public static global::System.Guid IID_IPointSpecularEffect => throw InterfaceIds.UnknownIid("IPointSpecularEffect");
        /// <summary>
        /// Each method from here down is declared to return a string but throws, so no string is
        /// ever produced.
        /// </summary>
        public static string ILinearTransferEffect() => throw InterfaceIds.UnknownIid("ILinearTransferEffect");
        public static string ILuminanceToAlphaEffect() => throw InterfaceIds.UnknownIid("ILuminanceToAlphaEffect");
        public static string IMorphologyEffect() => throw InterfaceIds.UnknownIid("IMorphologyEffect");
        public static string IOpacityEffect() => throw InterfaceIds.UnknownIid("IOpacityEffect");
        public static string IOpacityMetadataEffect() => throw InterfaceIds.UnknownIid("IOpacityMetadataEffect");
        public static string IPixelShaderEffect() => throw InterfaceIds.UnknownIid("IPixelShaderEffect");
        public static string IPointDiffuseEffect() => throw InterfaceIds.UnknownIid("IPointDiffuseEffect");
    }
}
