/*
 * Declares the effect interface and its IID. Its four methods take a DPI-aware resource creator to
 * report invalidated and required source regions. Its two properties control buffer precision and
 * output caching. Two int-backed enums with no members follow.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("eb5ddc05-6803-4fae-9074-83d68208e103")]
    public interface ICanvasEffect
    {
        /// <summary>
        /// sourceIndex selects which input of the effect the rectangle applies to.
        /// </summary>
        void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle);
        global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator);
        global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds);
        /// <summary>
        /// sourceEffects, sourceIndices and sourceBounds are parallel arrays, one entry per source,
        /// matching the three per-source parameters of the single-source overload.
        /// </summary>
        global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds);
        /// <summary>
        /// Nullable, so null is a separate value from every CanvasBufferPrecision value.
        /// </summary>
        global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> BufferPrecision { get; set; }
        bool CacheOutput { get; set; }
    }

    // No file uses a member of these two enums; members are left out.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum EffectBorderMode
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum EffectOptimization
    {
    }
}
