/*
 * Wraps a native virtual image source and exposes it through the resource-creator interfaces, so
 * code can read its device and DPI and convert between pixels and device-independent pixels.
 * Besides _inner, which holds the default interface, it keeps two more native references, one per
 * resource-creator interface. Each is queried from the native object on first use and published
 * with Interlocked.CompareExchange. The pixel conversions are public and reused by the explicit
 * interface members, while Dpi and Device can be reached only through an interface cast. Equality,
 * hashing and interface queries work on the native pointer, as in the font wrappers.
 */
#nullable enable

namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasVirtualImageSource))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed class CanvasVirtualImageSource : global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi,
        global::Microsoft.Graphics.Canvas.ICanvasResourceCreator,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasVirtualImageSource>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily queried reference to the DPI-aware resource-creator interface; it stays null
        /// until a conversion or Dpi is first used.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        /// <summary>
        /// Lazily queried reference to the plain resource-creator interface; it stays null until
        /// Device is first read.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private nint ThisPtr => (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi()
        {
            // Queries the native object for the interface each time this runs, but only the first
            // result is kept, so racing threads end up sharing one reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            // Same publish-once pattern, here for the resource-creator interface that Device uses.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource FromAbi(nint thisPtr)
        {
            // A zero pointer yields null; otherwise the marshaller supplies a wrapper for the
            // native object.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Keeps only the default-interface view of the incoming reference; the two
        /// resource-creator references are derived from it later through NativeObject.
        /// </summary>
        internal CanvasVirtualImageSource(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource.IID);
        /// <summary>
        /// A null side contributes pointer 0, so two nulls are equal and null never matches a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource y) => !(x == y);
        public bool Equals(CanvasVirtualImageSource other) => this == other;
        public override bool Equals(object obj) => obj is global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualImageSource that && this == that;
        /// <summary>
        /// Consistent with ==, since equal wrappers share the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The cache and type-data dictionaries are created on first access; CompareExchange keeps
        /// the first one if threads race.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public float ConvertPixelsToDips(int pixels)
        {
            // Forwards to the native DPI-aware interface, whose reference is queried on the first
            // call.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
        }
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels)
        {
            // The interface member reuses the public method, so both paths share one native call.
            return this.ConvertPixelsToDips(pixels);
        }
        public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding)
        {
            // Both arguments are passed to the native interface unchanged.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
        }
        int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding)
        {
            return this.ConvertDipsToPixels(dips, dpiRounding);
        }
        /// <summary>
        /// Reachable only through an ICanvasResourceCreatorWithDpi cast; each read calls the native
        /// getter.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi
        {
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);
        }

        /// <summary>
        /// Reachable only through an ICanvasResourceCreator cast; each read asks the native object
        /// for its device.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            this.IsOverridableInterface(iid);
            // IInspectable goes to the runtime's default handling; other IIDs are tried on the
            // native object, and a non-negative HRESULT reports Handled with ppv set.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
