/*
 * Wraps a native radial gradient brush so managed code can build one from a resource creator and a
 * gradient stop array, then set its center and its two radii. Construction runs through a shared
 * factory that returns a raw pointer. The constructor wraps that pointer into _inner, releases the
 * raw copy and registers the instance. Members shared by all brushes use a separately queried base
 * brush reference, created once on demand. The radial-specific setters write through _inner.
 * Comparisons, hash codes and custom interface queries are all keyed on the underlying native
 * pointer.
 */
namespace Microsoft.Graphics.Canvas.Brushes
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrush))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class CanvasRadialGradientBrush : global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>
    {
        /// <summary>
        /// Holds the native object's radial gradient interface. ThisPtr, the casts and the setters
        /// all depend on it, so it is the first field the constructors fill.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>Creates a CanvasRadialGradientBrush object with the specified gradient stop collection.</summary>
        /// <param name="resourceCreator">The resource creator that this brush is associated with.</param>
        /// <param name="gradientStops">An array of gradient stops that defines the brush's color at each point in the transition.</param>
        /// <returns>A new instance of the Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush object.</returns>
        public CanvasRadialGradientBrush(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop[] gradientStops)
        {
            // Receives a raw pointer from the factory singleton. If the native call fails the
            // factory throws, and the constructor stops before any field is assigned.
            global::System.IntPtr ____return__value__ = global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush._ICanvasRadialGradientBrushFactory.Instance.CreateWithStops(resourceCreator, gradientStops);
            // The try block guarantees that the raw pointer is released even if wrapping it fails.
            try
            {
                // Stores the wrapper that the rest of the class relies on. The registration below
                // reads ThisPtr, which needs this field already set.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____return__value__);
            }
            finally
            {
                // Drops the factory's returned pointer once it has been wrapped; only _inner
                // reaches the native brush afterwards.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____return__value__);
            }
            // Ties this managed instance to its native pointer so the interop layer can map the
            // pointer back to it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates an <see cref="global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush"/> instance from the underlying interop type.
        /// </summary>
        /// <param name="thisPtr">The instance of the interop type.</param>
        /// <returns>The created <see cref="global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush"/> instance.</returns>
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush FromAbi(global::System.IntPtr thisPtr)
        {
            // A null native pointer produces a null brush rather than an empty wrapper.
            if (thisPtr == default)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the radial gradient interface and storing
        /// the result.
        /// </summary>
        internal CanvasRadialGradientBrush(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrush.IID);

        /// <summary>
        /// Equality compares native pointers, with a null brush treated as IntPtr.Zero. Two
        /// separate wrappers around one native brush are equal, two nulls are equal, and null never
        /// equals a brush whose pointer is nonzero.
        /// </summary>
        public static bool operator ==(CanvasRadialGradientBrush x, CanvasRadialGradientBrush y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasRadialGradientBrush x, CanvasRadialGradientBrush y) => !(x == y);
        public bool Equals(CanvasRadialGradientBrush other) => this == other;
        public override bool Equals(object obj) => obj is CanvasRadialGradientBrush that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, so equal brushes hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a fresh dictionary only when none is stored yet. If two threads race, one
            // dictionary is discarded and both return the stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Built lazily, so the allocation is paid only when interface caching is actually used.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// The native pointer that serves as this wrapper's identity for equality, hashing and
        /// registration.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Volatile, so a dictionary published by another thread's CompareExchange is visible
        /// without locking.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;


        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Device
        {
            // Shared brush members are read through the base brush reference, because _inner is
            // the radial gradient interface, not the base one.
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
        }
        float global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Opacity
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
        }
        global::System.Numerics.Matrix3x2 global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Transform
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
        }

        private volatile global::System.IDisposable ____lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Creates the IDisposable view of the native object at most once in effect; a losing
            // thread's wrapper is discarded by CompareExchange.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ____lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return ____lazy_global__System_IDisposable;
        }
        private global::System.IDisposable _lazy_global__System_IDisposable => ____lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Forwards disposal to the native object through the cached IDisposable wrapper.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        public global::System.Numerics.Vector2 Center
        {
            // Center and the radii are write-only here. Each value is handed to the native brush
            // immediately and is not stored on the managed side.
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrushMethods.set_Center(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasRadialGradientBrush, value);
        }
        public float RadiusX
        {
            // RadiusX and RadiusY are set separately, so an elliptical gradient needs two
            // assignments, for example 40 and 20.
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrushMethods.set_RadiusX(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasRadialGradientBrush, value);
        }
        public float RadiusY
        {
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrushMethods.set_RadiusY(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasRadialGradientBrush, value);
        }
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush()
        {
            // Queries for the base brush interface on first use; later member calls reuse the
            // stored reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush => ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush ?? Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush();
        /// <summary>
        /// No query is needed, since _inner already holds the radial gradient interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasRadialGradientBrush => _inner;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared up front so every NotHandled result leaves ppv as zero.
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is declined so the runtime answers it itself. Other IIDs are asked of
            // the native object, and TryAs returning a nonnegative HRESULT marks the request as
            // handled with ppv filled in.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            else { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
        }

        internal sealed partial class _ICanvasRadialGradientBrushFactory
        {
            private global::WinRT.IObjectReference _obj;
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            public _ICanvasRadialGradientBrushFactory()
            {
                // Fetches the activation factory for this class as the factory interface, once,
                // when the static instance is built.
                _obj = global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.Brushes.CanvasRadialGradientBrush>.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasRadialGradientBrushFactoryMethods.IID);
            }

            public unsafe global::System.IntPtr CreateWithStops(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop[] gradientStops)
            {
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                global::System.IntPtr __retval = default;
                // Pins the stops so native code reads them in place. A null or empty array gives a
                // null pointer, matching the count of 0 computed below.
                fixed (global::Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop* __gradientStops = gradientStops)
                try
                {
                    // Marshals the resource creator to its native interface. The finally block
                    // disposes this marshaler on success and on failure.
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    // Invokes vtable slot 6, the first factory method after the six IUnknown and
                    // IInspectable slots. It passes the creator, the stop count and the pinned
                    // array; with five stops the count is 5. A failing HRESULT is thrown as an
                    // exception, so __retval is returned only on success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int, global::Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop*, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), gradientStops?.Length ?? 0, __gradientStops, &__retval));
                    // Holds the factory reference alive across the native call, which used only
                    // its raw pointer.
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                }
            }

            /// <summary>
            /// Shared singleton factory built during static initialization and used by every public
            /// constructor call.
            /// </summary>
            private static _ICanvasRadialGradientBrushFactory _instance = new();
            internal static _ICanvasRadialGradientBrushFactory Instance => _instance;
        }
    }
}
