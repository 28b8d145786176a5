/*
 * Wraps a native sprite batch object that also acts as a resource creator, exposing its DPI
 * conversions, Dpi and Device through two further native interfaces. The constructor narrows the
 * incoming reference into _inner. The two resource-creator interface references, the IDisposable
 * view and the runtime's two dictionaries are each created on first use and published with
 * compare-and-swap, so concurrent callers end up sharing one instance of each. Equality and
 * hashing treat the native pointer as identity.
 */
#pragma warning disable 0168 // Warning CS0168: The variable 'ex' is declared but never used
#pragma warning disable 0169 // Warning CS0169: The field 'x' is never used
#pragma warning disable 0414 // Warning CS0414: The field 'x' is assigned but its value is never used 
#pragma warning disable 0649 // Warning CS0649: Field 'x' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Warning CS8305: Type 'x' is for evaluation purposes only and is subject to change or removal in future updates.
#pragma warning disable CA1416
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using WinRT.Interop;

namespace Microsoft.Graphics.Canvas
{
    [WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasSpriteBatch))]
    [ProjectedRuntimeClass(typeof(ICanvasSpriteBatch))]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class CanvasSpriteBatch : ICanvasResourceCreatorWithDpi, ICanvasResourceCreator, IDisposable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<CanvasSpriteBatch>
    {
        private IObjectReference _inner;
        private volatile IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Cached reference to the DPI-aware creator interface, filled on first use; volatile so
        /// other threads see the stored value.
        /// </summary>
        private volatile IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        /// <summary>
        /// Separate cache for the plain resource-creator interface, which only Device reads.
        /// </summary>
        private volatile IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private IDisposable Make__lazy_global__System_IDisposable()
        {
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (IDisposable)(object)new SingleInterfaceOptimizedObject(typeof(IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi()
        {
            // Queries the native object for the interface whose IID the string helper supplies; if
            // another thread stored one first, this result is dropped and the stored one is
            // returned.
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.CanvasResourceCreatorWithDpi())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        }

        /// <summary>
        /// Read by ConvertPixelsToDips, ConvertDipsToPixels and Dpi; once a reference is stored,
        /// later reads skip the native query.
        /// </summary>
        private IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi();

        private IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.CanvasResourceCreator())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }

        private IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();

        public static CanvasSpriteBatch FromAbi(IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper.
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<CanvasSpriteBatch>.FromAbi(thisPtr);
        }

        internal CanvasSpriteBatch(IObjectReference objRef)
        {
            // Narrows objRef to the sprite batch interface; the resource-creator interfaces are
            // queried later from this reference, not from objRef.
            _inner = objRef.As(new Guid(IidStrings.CanvasSpriteBatch()));
        }

        /// <summary>
        /// Two wrappers over the same native pointer compare equal, and null maps to IntPtr.Zero,
        /// so two nulls are equal too.
        /// </summary>
        public static bool operator ==(CanvasSpriteBatch x, CanvasSpriteBatch y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(CanvasSpriteBatch x, CanvasSpriteBatch y) => !(x == y);

        public bool Equals(CanvasSpriteBatch other) => this == other;

        public override bool Equals(object obj) => obj is CanvasSpriteBatch other && this == other;

        /// <summary>
        /// Hashes the same pointer that equality compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        IObjectReference IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The dictionary is allocated on first access by MakeQueryInterfaceCache under the same
        /// first-writer-wins rule.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public float ConvertPixelsToDips(int pixels)
        {
            // The pixel count is passed to the native DPI-aware interface, which performs the
            // conversion.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
        }

        /// <summary>
        /// The explicit implementation forwards to the public method, so both call paths give the
        /// same result.
        /// </summary>
        float ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels) => ConvertPixelsToDips(pixels);

        public int ConvertDipsToPixels(float dips, CanvasDpiRounding dpiRounding)
        {
            // dpiRounding is passed through unchanged and selects the native rounding mode for the
            // integer result.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
        }

        int ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, CanvasDpiRounding dpiRounding) => ConvertDipsToPixels(dips, dpiRounding);

        /// <summary>
        /// Dpi is reachable only through the interface, so it needs an
        /// ICanvasResourceCreatorWithDpi-typed reference.
        /// </summary>
        float ICanvasResourceCreatorWithDpi.Dpi => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);

        /// <summary>
        /// Device is reachable only through ICanvasResourceCreator and uses the separately cached
        /// interface reference.
        /// </summary>
        CanvasDevice ICanvasResourceCreator.Device => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);

        private IDisposable AsInternal(InterfaceTag<IDisposable> tag)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }

        public void Dispose()
        {
            // Forwards to the lazily built IDisposable view of the native object.
            AsInternal(new InterfaceTag<IDisposable>()).Dispose();
        }

        private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is left NotHandled so the runtime answers it; IsOverridableInterface
            // returns false, so no other IID is deferred.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
                return CustomQueryInterfaceResult.NotHandled;
            // Any other IID is queried on the native object; a non-negative HRESULT means success
            // and ppv holds the result.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return CustomQueryInterfaceResult.Handled;
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore CA1416
#pragma warning restore 0108
#pragma warning restore 0105
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8305
