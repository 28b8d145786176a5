/*
 * Wraps a native swap chain as a managed resource creator, forwarding DPI conversions, Dpi and
 * Device to two additional native interfaces queried from _inner. Each of those interface
 * references, the IDisposable view and the runtime's cache dictionaries starts null and is created
 * on first use; compare-and-swap publishes the first value and later callers reuse it. Native
 * pointer identity drives equality and hashing.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasSwapChain))]
    [ProjectedRuntimeClass(typeof(ICanvasSwapChain))]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class CanvasSwapChain : ICanvasResourceCreatorWithDpi, ICanvasResourceCreator, IDisposable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<CanvasSwapChain>
    {
        private IObjectReference _inner;
        private volatile IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Starts null and is filled on the first DPI-related call; volatile so the stored
        /// reference is visible across threads.
        /// </summary>
        private volatile IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        /// <summary>
        /// Starts null and is filled on the first Device read.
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
            // The new reference is stored only if the field is still null; a losing thread's
            // reference is dropped and the field's value returned.
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.CanvasResourceCreatorWithDpi())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        }

        /// <summary>
        /// Once the field is set, later reads return it directly without another native query.
        /// </summary>
        private IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi();

        private IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            // Queries the plain resource-creator interface, separate from the DPI-aware one, under
            // the same first-writer-wins rule.
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.CanvasResourceCreator())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }

        private IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();

        public static CanvasSwapChain FromAbi(IntPtr thisPtr)
        {
            // Returns null for a zero pointer rather than creating a wrapper.
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<CanvasSwapChain>.FromAbi(thisPtr);
        }

        internal CanvasSwapChain(IObjectReference objRef)
        {
            // Narrows objRef to the swap chain interface; all later interface queries start from
            // _inner.
            _inner = objRef.As(new Guid(IidStrings.CanvasSwapChain()));
        }

        /// <summary>
        /// Identity is the native pointer, with null as IntPtr.Zero: two nulls are equal, null and
        /// a live object are not.
        /// </summary>
        public static bool operator ==(CanvasSwapChain x, CanvasSwapChain y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(CanvasSwapChain x, CanvasSwapChain y) => !(x == y);

        public bool Equals(CanvasSwapChain other) => this == other;

        public override bool Equals(object obj) => obj is CanvasSwapChain other && this == other;

        /// <summary>
        /// Uses the pointer equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        IObjectReference IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Allocated on first access by MakeAdditionalTypeData, which keeps whichever dictionary
        /// was stored first.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public float ConvertPixelsToDips(int pixels)
        {
            // The conversion runs in native code through the DPI-aware interface reference.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
        }

        /// <summary>
        /// Routes the interface call to the public method so the two stay identical.
        /// </summary>
        float ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels) => ConvertPixelsToDips(pixels);

        public int ConvertDipsToPixels(float dips, CanvasDpiRounding dpiRounding)
        {
            // dips and dpiRounding pass through unchanged; the rounding mode decides how the
            // fractional pixel value becomes an int.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
        }

        int ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, CanvasDpiRounding dpiRounding) => ConvertDipsToPixels(dips, dpiRounding);

        /// <summary>
        /// Only available through an ICanvasResourceCreatorWithDpi-typed reference, since there is
        /// no public Dpi property.
        /// </summary>
        float ICanvasResourceCreatorWithDpi.Dpi => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);

        /// <summary>
        /// Only available through an ICanvasResourceCreator-typed reference and reads the cached
        /// plain creator interface.
        /// </summary>
        CanvasDevice ICanvasResourceCreator.Device => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);

        private IDisposable AsInternal(InterfaceTag<IDisposable> tag)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }

        public void Dispose()
        {
            // Each call goes through the single IDisposable view built on first use.
            AsInternal(new InterfaceTag<IDisposable>()).Dispose();
        }

        private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is left to the runtime; because IsOverridableInterface returns false,
            // that is the only IID returned NotHandled before querying.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
                return CustomQueryInterfaceResult.NotHandled;
            // A non-negative HRESULT from the native query means ppv holds the requested
            // interface.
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
