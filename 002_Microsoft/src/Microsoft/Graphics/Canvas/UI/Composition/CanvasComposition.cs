/*
 * Exposes two static entry points that hand a compositor, device or drawing surface to the native
 * composition statics and return the native result as a projected object. The statics interface is
 * obtained from the activation factory on the first call and cached in a volatile field;
 * Interlocked.CompareExchange keeps the first reference if threads race.
 */
namespace Microsoft.Graphics.Canvas.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    public static class CanvasComposition
    {
        /// <summary>
        /// Activation factory for the CanvasComposition runtime class; both static methods depend
        /// on it through the statics reference below.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new("Microsoft.Graphics.Canvas.UI.Composition", "Microsoft.Graphics.Canvas.UI.Composition.CanvasComposition");

        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics;

        private static global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics()
        {
            // The factory is queried for the statics IID each time this runs, but only the first
            // result is stored and returned.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics, _factory._As(global::ABI.Microsoft.Graphics.Canvas.UI.Composition.ICanvasCompositionStaticsMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics;
        }

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics => ___objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics ?? Make___objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics();

        public static global::Microsoft.UI.Composition.CompositionGraphicsDevice CreateCompositionGraphicsDevice(global::Microsoft.UI.Composition.Compositor compositor, global::Microsoft.Graphics.Canvas.CanvasDevice canvasDevice)
        {
            return global::ABI.Microsoft.Graphics.Canvas.UI.Composition.ICanvasCompositionStaticsMethods.CreateCompositionGraphicsDevice(_objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics, compositor, canvasDevice);
        }
        public static global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession(global::Microsoft.UI.Composition.CompositionDrawingSurface drawingSurface)
        {
            return global::ABI.Microsoft.Graphics.Canvas.UI.Composition.ICanvasCompositionStaticsMethods.CreateDrawingSession(_objRef_global__Microsoft_Graphics_Canvas_UI_Composition_ICanvasCompositionStatics, drawingSurface);
        }
    }
}
