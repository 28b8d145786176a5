/*
 * Wraps four native Windows Runtime canvas objects (cached geometry, geometry, gradient mesh and
 * path builder) as sealed managed classes, each holding one interface reference in `_inner`
 * through which every instance call travels. Instance methods hand `_inner` and their arguments to
 * matching ABI helper methods; the geometry factories go through a static, lazily fetched
 * reference to the statics interface of the activation factory. A path builder is made with its
 * public constructor, filled through its figure methods, then handed to
 * `CanvasGeometry.CreatePath`, which returns a geometry that `CombineWith` can merge with another.
 * Equality and hashing use the native interface pointer, not the managed instance. Per-instance
 * caches and the disposable view are created on first use with `Interlocked.CompareExchange`, so
 * concurrent first calls all end up sharing one stored object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
#pragma warning disable 1998 // Async method lacks 'await' operators and will run synchronously

#nullable enable

namespace Microsoft.Graphics.Canvas.Geometry
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasCachedGeometry))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class CanvasCachedGeometry :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasCachedGeometry>
    {
        /// <summary>
        /// Reference to the native object, narrowed to the cached-geometry interface by the
        /// internal constructor; identity, disposal and interface queries all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Disposable view of the native object; stays null until the first `Dispose` call builds
        /// it.
        /// </summary>
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;
        /// <summary>
        /// Per-instance cache handed to the WinRT runtime through
        /// `IWinRTObject.QueryInterfaceCache`; it is only allocated when first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        /// <summary>
        /// Per-instance type data store for the WinRT runtime, allocated on first access like the
        /// query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        /// <summary>
        /// Native interface pointer that the equality operators and `GetHashCode` compare.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable() {
            // `CompareExchange` stores the new wrapper only if the field is still null. If two
            // threads race, both build a wrapper, one is stored and the other is dropped, and the
            // re-read below hands both threads the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Maps a raw ABI pointer to a managed wrapper. A zero pointer yields null instead of being
        /// passed on to the marshaller.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry FromAbi(nint thisPtr)
        {
            if (thisPtr == (nint)0)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasCachedGeometry>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Re-queries the given reference for the cached-geometry IID, so `_inner` holds that
        /// interface rather than whatever interface `objRef` was obtained for.
        /// </summary>
        internal CanvasCachedGeometry(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasCachedGeometryMethods.IID);
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, even if they are distinct
        /// managed objects. A null operand counts as pointer 0, so two nulls compare equal.
        /// </summary>
        public static bool operator ==(CanvasCachedGeometry x, CanvasCachedGeometry y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(CanvasCachedGeometry x, CanvasCachedGeometry y) => !(x == y);
        public bool Equals(CanvasCachedGeometry other) => this == other;
        public override bool Equals(object obj) => obj is CanvasCachedGeometry that && this == that;
        /// <summary>
        /// Hashes the same pointer that `==` compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// Exposes `_inner` to the WinRT runtime; `GetInterface` below queries through this
        /// property.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes the dictionary only if none exists yet; a racing thread's dictionary is
            // discarded and the stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, (new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>()), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern as the query cache, so every caller sees a single
            // dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, (new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>()), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The `InterfaceTag` argument only selects this overload; its value is never read.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal forwards to the native object's `IDisposable` through the lazily built view.
        /// Repeated calls reuse the same view, and each call still reaches the native `Dispose`.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Returns false for every IID; the call in `GetInterface` ignores the result.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM interface queries made on this managed object by passing them to the native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // `ppv` starts at zero so the early `NotHandled` return leaves no stale pointer.
            ppv = (nint)0;
            IsOverridableInterface(in iid);
            // IInspectable is returned as `NotHandled` so the runtime answers it with its own
            // default handling instead of the native object's.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
 
            // `TryAs` returns an HRESULT. A value of zero or more is success: `ppv` then holds the
            // native interface and the query is reported as `Handled`.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasGeometry))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class CanvasGeometry :
        global::System.IDisposable,
        global::Windows.Graphics.IGeometrySource2D,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasGeometry>
    {
        /// <summary>
        /// Native reference narrowed to the geometry interface; `CombineWith` sends calls through
        /// it via the alias property below.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;
        /// <summary>
        /// Static, so one statics-interface reference is shared by every `CanvasGeometry` and by
        /// both factory methods; it stays null until the first factory call.
        /// </summary>
        private static volatile global::WinRT.IObjectReference? ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable() {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Alias for `_inner`, the reference that instance methods pass to the ABI layer.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometry => _inner;

        private static global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics()
        {
            // Asks the activation factory for `ICanvasGeometryStatics` and publishes it once.
            // Concurrent first callers may each fetch a reference, but only the first one stored
            // is kept and returned.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics, global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.As(global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics;
        }

        /// <summary>
        /// Read path for the statics reference: the stored value if present, otherwise it is
        /// fetched and published.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics => ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics ?? Make___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics();
        /// <summary>
        /// Builds a rectangle geometry natively from the resource creator and rectangle, both
        /// passed unchanged, through the shared statics reference.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Foundation.Rect rect)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.CreateRectangle(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics, resourceCreator, rect);
        }

        /// <summary>
        /// Turns a path builder's recorded figures into a geometry; the builder is passed to the
        /// native side as it stands.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreatePath(global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder pathBuilder)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.CreatePath(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics, pathBuilder);
        }

        /// <summary>
        /// A zero ABI pointer becomes null; any other pointer is resolved to a `CanvasGeometry`
        /// wrapper by the marshaller.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry FromAbi(nint thisPtr)
        {
            if (thisPtr == (nint)0)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the incoming reference to the geometry IID before storing it in `_inner`.
        /// </summary>
        internal CanvasGeometry(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryMethods.IID);
        }

        /// <summary>
        /// Pointer-based equality: geometry wrappers over the same native interface compare equal,
        /// and null counts as pointer 0.
        /// </summary>
        public static bool operator ==(CanvasGeometry x, CanvasGeometry y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(CanvasGeometry x, CanvasGeometry y) => !(x == y);
        public bool Equals(CanvasGeometry other) => this == other;
        public override bool Equals(object obj) => obj is CanvasGeometry that && this == that;
        /// <summary>
        /// Hash stays consistent with `==` because both read `ThisPtr`.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// `GetInterface` and the WinRT runtime reach the native object through this property.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // First writer wins; later callers get the already published dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, (new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>()), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Publish-once creation of the type data store, matching the query cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, (new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>()), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Combines this geometry with `otherGeometry`, transformed by `otherGeometryTransform`,
        /// using the `combine` mode. The result comes back from the native side as a geometry;
        /// neither managed wrapper is changed.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CombineWith(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry otherGeometry, global::System.Numerics.Matrix3x2 otherGeometryTransform, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometryCombine combine)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryMethods.CombineWith(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometry, otherGeometry, otherGeometryTransform, combine);
        }

        /// <summary>
        /// The tag parameter only picks the `IDisposable` overload; the cached view is built on
        /// first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Forwards disposal to the native object through the shared disposable view.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Same query routing as the other classes: IInspectable is left to the runtime, and
        /// anything else succeeds only if the native object supports it.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            IsOverridableInterface(in iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
 
            // A non-negative HRESULT from `TryAs` means the native object provided the interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasGradientMesh))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class CanvasGradientMesh :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasGradientMesh>
    {
        /// <summary>
        /// Native reference narrowed to the gradient-mesh interface; this class forwards no methods
        /// besides `Dispose`.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Disposable view, created the first time `Dispose` runs.
        /// </summary>
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        /// <summary>
        /// Pointer compared by equality and hashed by `GetHashCode`.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable() {
            // Only the first published wrapper survives a race; every caller gets that one back.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Zero maps to null; other pointers are marshalled to a `CanvasGradientMesh` wrapper.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh FromAbi(nint thisPtr)
        {
            if (thisPtr == (nint)0)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasGradientMesh>.FromAbi(thisPtr);
        }

        internal CanvasGradientMesh(global::WinRT.IObjectReference objRef)
        {
            // Stores the reference re-queried for the gradient-mesh IID.
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGradientMeshMethods.IID);
        }

        /// <summary>
        /// Equality by native pointer, with null treated as pointer 0.
        /// </summary>
        public static bool operator ==(CanvasGradientMesh x, CanvasGradientMesh y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(CanvasGradientMesh x, CanvasGradientMesh y) => !(x == y);
        public bool Equals(CanvasGradientMesh other) => this == other;
        public override bool Equals(object obj) => obj is CanvasGradientMesh that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes the query cache once, however many threads ask at the same time.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, (new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>()), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Publishes the type data store once.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, (new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>()), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal reaches the native object through the lazily built view.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Routes interface queries to the native object, except IInspectable, which stays with the
        /// runtime.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            IsOverridableInterface(in iid);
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

    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilder))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class CanvasPathBuilder :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasPathBuilder>
    {
        /// <summary>
        /// Native reference narrowed to the path builder interface; the figure methods write into
        /// the native builder through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        /// <summary>
        /// Type data store allocated on first request.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable() {
            // Publish-once creation of the disposable view; a losing thread's wrapper is
            // discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Alias for `_inner` passed to each ABI call below.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder => _inner;

        /// <summary>
        /// Creates a native path builder through the factory. The step order matters: `_inner` must
        /// be assigned before `ThisPtr` is read on the registration line, since `ThisPtr` goes
        /// through `_inner`.
        /// </summary>
        public CanvasPathBuilder(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            // The factory returns a raw pointer that owns a reference, which must be released
            // below.
            nint thisPtr = _ICanvasPathBuilderFactory.Instance.Create(resourceCreator);
            try
            {
                // Wraps the raw pointer in an object reference, which becomes the `_inner` this
                // instance keeps.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(thisPtr);
            }
            finally
            {
                // Runs even if wrapping throws, so the raw pointer's own reference is always
                // released; `_inner` keeps the object alive afterwards.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(thisPtr);
            }
            // Registers this managed instance with ComWrappers for its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

internal sealed partial class _ICanvasPathBuilderFactory
{
    /// <summary>
    /// Factory interface reference taken from the activation factory when the singleton is built.
    /// </summary>
    private readonly global::WinRT.IObjectReference _obj;
    private nint ThisPtr => _obj.ThisPtr;
    public _ICanvasPathBuilderFactory()
    {
        // Fetches the path builder factory interface from the activation factory; a failure here
        // surfaces when `Instance` is first touched.
        _obj = global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.As(global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderFactoryMethods.IID);
    }

    /// <summary>
    /// Static initializer, so the factory is fetched once per process and shared by every public
    /// constructor call. If it throws, the error arrives wrapped in a
    /// `TypeInitializationException`.
    /// </summary>
    private static _ICanvasPathBuilderFactory _instance = new _ICanvasPathBuilderFactory();
    internal static _ICanvasPathBuilderFactory Instance => _instance;
}

        /// <summary>
        /// A zero pointer maps to null; others are resolved to a `CanvasPathBuilder` wrapper by the
        /// marshaller.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder FromAbi(nint thisPtr)
        {
            if (thisPtr == (nint)0)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing native builder, narrowing the reference to the path builder IID;
        /// unlike the public constructor, it calls no factory and does no registration.
        /// </summary>
        internal CanvasPathBuilder(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.IID);
        }

        /// <summary>
        /// Equality by native pointer: two wrappers over the same native builder compare equal.
        /// </summary>
        public static bool operator ==(CanvasPathBuilder x, CanvasPathBuilder y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(CanvasPathBuilder x, CanvasPathBuilder y) => !(x == y);
        public bool Equals(CanvasPathBuilder other) => this == other;
        public override bool Equals(object obj) => obj is CanvasPathBuilder that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publish-once query cache, same as in the other classes.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, (new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>()), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Publish-once type data store.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, (new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>()), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The wrapper holds no path state of its own; the start point and fill mode go unchanged
        /// to the native builder.
        /// </summary>
        public void BeginFigure(global::System.Numerics.Vector2 startPoint, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureFill figureFill)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.BeginFigure(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, startPoint, figureFill);
        }

        /// <summary>
        /// Takes the start point as two floats instead of a `Vector2`, with the same fill argument.
        /// </summary>
        public void BeginFigure(float startX, float startY, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureFill figureFill)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.BeginFigure(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, startX, startY, figureFill);
        }

        /// <summary>
        /// Forwards the end point, radii, rotation, sweep direction and arc size unchanged to the
        /// native arc call.
        /// </summary>
        public void AddArc(global::System.Numerics.Vector2 endPoint, float radiusX, float radiusY, float rotationAngle, global::Microsoft.Graphics.Canvas.Geometry.CanvasSweepDirection sweepDirection, global::Microsoft.Graphics.Canvas.Geometry.CanvasArcSize arcSize)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.AddArc(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, endPoint, radiusX, radiusY, rotationAngle, sweepDirection, arcSize);
        }

        /// <summary>
        /// Forwards both control points and the end point, in that order, to the native cubic
        /// Bézier call.
        /// </summary>
        public void AddCubicBezier(global::System.Numerics.Vector2 controlPoint1, global::System.Numerics.Vector2 controlPoint2, global::System.Numerics.Vector2 endPoint)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.AddCubicBezier(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, controlPoint1, controlPoint2, endPoint);
        }

        /// <summary>
        /// Takes the line end as separate x and y floats, passed through as given.
        /// </summary>
        public void AddLine(float x, float y)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.AddLine(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, x, y);
        }

        /// <summary>
        /// Forwards one control point and the end point to the native quadratic Bézier call.
        /// </summary>
        public void AddQuadraticBezier(global::System.Numerics.Vector2 controlPoint, global::System.Numerics.Vector2 endPoint)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.AddQuadraticBezier(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, controlPoint, endPoint);
        }

        /// <summary>
        /// Passes the fill rule choice through unchanged; the wrapper stores nothing.
        /// </summary>
        public void SetFilledRegionDetermination(global::Microsoft.Graphics.Canvas.Geometry.CanvasFilledRegionDetermination filledRegionDetermination)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.SetFilledRegionDetermination(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, filledRegionDetermination);
        }

        /// <summary>
        /// Closes the current figure with the given loop mode on the native builder.
        /// </summary>
        public void EndFigure(global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureLoop figureLoop)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.EndFigure(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, figureLoop);
        }

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal reaches the native builder through the lazily created view.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Returns false for every IID; its result is ignored in `GetInterface`.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Interface queries on this builder go to the native object, except IInspectable, which is
        /// left as `NotHandled`.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            IsOverridableInterface(in iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
 
            // Success, a non-negative HRESULT, leaves the native interface pointer in `ppv` and
            // reports `Handled`.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
