/*
 * Wraps a native bitmap from the Microsoft.Graphics.Canvas runtime and exposes it as a bitmap, as
 * a resource creator with DPI, and as an image. Each instance method forwards to a helper in the
 * ABI namespace, together with an object reference for the interface that method belongs to. Those
 * references are obtained from the native object on first use and cached in per-interface fields.
 * Static factory methods use one type-wide reference to the activation factory's statics interface
 * instead. Unlike the other wrappers, the class is not sealed, so subclasses can change how
 * interface queries and unwrapping behave.
 */
using ABI.Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Effects;
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Graphics.Effects;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;
using WinRT;
using WinRT.Interop;

namespace Microsoft.Graphics.Canvas
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasBitmap))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasBitmap))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public partial class CanvasBitmap : global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator, global::System.IDisposable, global::Microsoft.Graphics.Canvas.ICanvasImage, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::WinRT.IWinRTObject, IEquatable<CanvasBitmap>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native object queried for ICanvasBitmap. The constructor taking DerivedComposed leaves
        /// it null.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// One cached reference per native interface, each filled on first use by its Make method
        /// below. The fields are volatile so that a reference published by one thread is seen by
        /// the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        /// <summary>
        /// Static, so a single statics reference serves every call to the static factory methods.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable() { _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null); return _lazy_global__System_IDisposable; }
        /// <summary>
        /// Queries the native object for ICanvasBitmap. If another thread stored a reference first,
        /// that one is kept and returned and this one is dropped.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap() { _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.IID), null); return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap; }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap();
        /// <summary>
        /// Same lazy query for ICanvasResourceCreatorWithDpi, used by both DPI conversions and the
        /// Dpi property.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi() { _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID), null); return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi; }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi();
        /// <summary>
        /// Same lazy query for ICanvasResourceCreator; only the explicit Device property uses it.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator() { _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null); return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator; }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();
        /// <summary>
        /// Same lazy query for ICanvasImage, used by both GetBounds overloads.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage() { _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null); return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage; }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        /// <summary>
        /// Asks the activation factory of CanvasBitmap for its statics interface. Only the first
        /// reference stored is kept for the type.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics() { _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics, global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.CanvasBitmap>.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapStaticsMethods.IID), null); return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics; }
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics();
        /// <summary>
        /// Converts sourceBitmap through the statics interface. The first static call from any
        /// method also performs the factory lookup above.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasBitmap CreateFromSoftwareBitmap(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Graphics.Imaging.SoftwareBitmap sourceBitmap) => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapStaticsMethods.CreateFromSoftwareBitmap(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics, resourceCreator, sourceBitmap);
        /// <summary>
        /// Returns a WinRT async operation whose result is the bitmap; the overload below also
        /// passes a dpi value to the native call.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap> LoadAsync(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Storage.Streams.IRandomAccessStream stream) => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapStaticsMethods.LoadAsync(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics, resourceCreator, stream);
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap> LoadAsync(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Storage.Streams.IRandomAccessStream stream, float dpi) => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapStaticsMethods.LoadAsync(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics, resourceCreator, stream, dpi);
        public static global::Microsoft.Graphics.Canvas.CanvasBitmap FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasBitmap>.FromAbi(thisPtr);
        /// <summary>
        /// Protected internal, so subclasses can also wrap an existing reference. It queries objRef
        /// for ICanvasBitmap and keeps that result.
        /// </summary>
        protected internal CanvasBitmap(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.IID);
        }
        /// <summary>
        /// Compares native pointers with null treated as zero, so two wrappers around the same
        /// native bitmap are equal, and null == null is true.
        /// </summary>
        public static bool operator ==(CanvasBitmap x, CanvasBitmap y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(CanvasBitmap x, CanvasBitmap y) => !(x == y);
        public bool Equals(CanvasBitmap other) => this == other;
        public override bool Equals(object obj) => obj is CanvasBitmap that && this == that;
        /// <summary>
        /// Hashes the pointer that equality compares, keeping equal wrappers in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Assigns nothing, so _inner and every cached reference start null on this path.
        /// </summary>
        protected CanvasBitmap(WinRT.DerivedComposed _) { }
        /// <summary>
        /// True only when the exact runtime type is CanvasBitmap. An instance of a subclass reports
        /// false, so it is not marked as unwrappable to its native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(CanvasBitmap);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
        /// <summary>
        /// The dictionary is created on first access by the CompareExchange in
        /// MakeQueryInterfaceCache and is only handed to the runtime here.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Forwards through the ICanvasBitmap reference; the overload below also passes a quality
        /// value.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SaveAsync(global::Windows.Storage.Streams.IRandomAccessStream stream, global::Microsoft.Graphics.Canvas.CanvasBitmapFileFormat fileFormat) => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.SaveAsync(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap, stream, fileFormat);
        public global::Windows.Foundation.IAsyncAction SaveAsync(global::Windows.Storage.Streams.IRandomAccessStream stream, global::Microsoft.Graphics.Canvas.CanvasBitmapFileFormat fileFormat, float quality) => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.SaveAsync(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap, stream, fileFormat, quality);
        /// <summary>
        /// Computed by the native object through ICanvasResourceCreatorWithDpi. The explicit
        /// interface members that follow forward to these public ones, so both paths give the same
        /// result.
        /// </summary>
        public float ConvertPixelsToDips(int pixels) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels) => ConvertPixelsToDips(pixels);
        public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
        int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => ConvertDipsToPixels(dips, dpiRounding);
        /// <summary>
        /// Reachable only through the ICanvasResourceCreatorWithDpi interface, not as a public
        /// property; the value is read from the native object on each access.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);
        /// <summary>
        /// Reachable only through ICanvasResourceCreator; returns the native device as a
        /// CanvasDevice.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Goes through the lazily built IDisposable wrapper over the same native reference, so
        /// disposal reaches the native bitmap.
        /// </summary>
        public void Dispose() { AsInternal(default).Dispose(); }
        /// <summary>
        /// Uses the ICanvasImage reference rather than ICanvasBitmap; the transform overload passes
        /// the Matrix3x2 on to the native call.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);
        /// <summary>
        /// Read from the native object on every access; nothing is cached on the managed side.
        /// </summary>
        public global::Windows.Foundation.Size Size => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.get_Size(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap);
        /// <summary>
        /// A subclass can return true for IIDs it implements itself in managed code; those IIDs are
        /// then not forwarded to the native object.
        /// </summary>
        protected virtual unsafe bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // An overridden IID, or IInspectable, returns NotHandled so the runtime answers with
            // its default handling, and the native object is not asked.
            if (IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
