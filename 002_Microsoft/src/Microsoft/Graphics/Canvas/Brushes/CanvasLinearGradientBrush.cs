/*
 * Wraps a native linear gradient brush so managed code can create one from a resource creator and
 * an array of gradient stops, set its start and end points, and use the shared brush members. The
 * constructor asks a singleton factory for a native pointer, turns it into the object reference
 * held in _inner, and registers this instance against that pointer. Brush-wide members such as
 * opacity and transform go through a second reference that is queried lazily for the base brush
 * interface. The start and end point setters use _inner directly. Equality, hashing and interface
 * lookups all work on the native pointer rather than on the managed instance.
 */
namespace Microsoft.Graphics.Canvas.Brushes
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasLinearGradientBrush))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class CanvasLinearGradientBrush : global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>
    {
        /// <summary>
        /// Reference to the native object's linear gradient interface. Every other member derives
        /// from it, so it must be set before ThisPtr, the interface casts or the property setters
        /// are used.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>Creates a CanvasLinearGradientBrush object with the specified gradient stop collection.</summary>
        /// <param name="resourceCreator">The resource creator that this brush is associated with.</param>
        /// <param name="gradientStops">An array of gradient stops that defines the brush's color at each point in the transition.</param>
        /// <returns>A new instance of the Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush object.</returns>
        public CanvasLinearGradientBrush(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop[] gradientStops)
        {
            // The factory returns a raw native pointer that this constructor owns until it is
            // wrapped. The factory throws if the native call fails, so no field is assigned on
            // failure.
            global::System.IntPtr ____return__value__ = global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush._ICanvasLinearGradientBrushFactory.Instance.CreateWithStops(resourceCreator, gradientStops);
            // Wrapping happens inside try so the finally block releases the raw pointer even if
            // creating the object reference throws.
            try
            {
                // _inner becomes the long-lived handle. ThisPtr reads it, so this assignment must
                // come before the registration below.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____return__value__);
            }
            finally
            {
                // Releases the pointer returned by the factory; from here on the brush is reached
                // only through _inner.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____return__value__);
            }
            // Associates this managed instance with its native pointer so the interop layer can
            // map that pointer back to this object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates an <see cref="global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush"/> instance from the underlying interop type.
        /// </summary>
        /// <param name="thisPtr">The instance of the interop type.</param>
        /// <returns>The created <see cref="global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush"/> instance.</returns>
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper around nothing.
            if (thisPtr == default)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Builds a wrapper around an existing reference by querying it for the linear gradient
        /// interface. The query result, not objRef itself, is stored.
        /// </summary>
        internal CanvasLinearGradientBrush(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasLinearGradientBrush.IID);

        /// <summary>
        /// Identity is the native pointer, so two wrappers over the same native object compare
        /// equal. A null operand counts as IntPtr.Zero: null == null is true, while null == brush
        /// is false for any brush with a nonzero pointer.
        /// </summary>
        public static bool operator ==(CanvasLinearGradientBrush x, CanvasLinearGradientBrush y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasLinearGradientBrush x, CanvasLinearGradientBrush y) => !(x == y);
        public bool Equals(CanvasLinearGradientBrush other) => this == other;
        public override bool Equals(object obj) => obj is CanvasLinearGradientBrush that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hash codes consistent with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only if the field is still null. A
            // thread that loses the race drops its own dictionary, and every caller returns the
            // single stored instance.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Created on first use, so instances that never need interface caching skip the
        /// allocation.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Native pointer of the wrapped interface, used as this wrapper's identity by equality,
        /// hashing and registration.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Volatile, so a dictionary published by one thread is seen fully by other threads that
        /// read it without a lock.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;


        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Device
        {
            // Base brush members go through the lazily queried base brush reference rather than
            // _inner, because _inner holds the linear gradient interface.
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
            // Wraps the native object in a single-interface object that exposes IDisposable. As
            // with the dictionaries, only the instance that wins CompareExchange is kept.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ____lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return ____lazy_global__System_IDisposable;
        }
        private global::System.IDisposable _lazy_global__System_IDisposable => ____lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Forwards disposal to the native object through the cached IDisposable wrapper, so
        /// repeated calls reuse the same wrapper.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        public global::System.Numerics.Vector2 EndPoint
        {
            // The start and end points are write-only here. Each assignment goes straight to the
            // native brush, and no managed copy is kept.
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasLinearGradientBrushMethods.set_EndPoint(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasLinearGradientBrush, value);
        }
        public global::System.Numerics.Vector2 StartPoint
        {
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasLinearGradientBrushMethods.set_StartPoint(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasLinearGradientBrush, value);
        }
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush()
        {
            // Queries the native object for the base brush interface once; later reads of the
            // property reuse the stored reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush => ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush ?? Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush();
        /// <summary>
        /// The linear gradient interface needs no query because _inner already points at it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasLinearGradientBrush => _inner;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv is cleared first, so every NotHandled path hands back a zero pointer.
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable requests are left to the runtime's default handling. Any other IID is
            // forwarded to the native object, and a nonnegative HRESULT from TryAs means ppv now
            // holds that interface.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            else { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
        }

        internal sealed partial class _ICanvasLinearGradientBrushFactory
        {
            private global::WinRT.IObjectReference _obj;
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            public _ICanvasLinearGradientBrushFactory()
            {
                // Obtains the class's activation factory cast to the factory interface. This runs
                // once, when the static instance below is created.
                _obj = global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.Brushes.CanvasLinearGradientBrush>.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasLinearGradientBrushFactoryMethods.IID);
            }

            public unsafe global::System.IntPtr CreateWithStops(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop[] gradientStops)
            {
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                global::System.IntPtr __retval = default;
                // Pins the stops array so the native call can read it in place. A null or empty
                // array yields a null pointer, which matches the length of 0 passed below.
                fixed (global::Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop* __gradientStops = gradientStops)
                try
                {
                    // Marshals the resource creator to its native interface. The finally block
                    // disposes this marshaler whether or not the call succeeds.
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    // Calls slot 6 of the factory's vtable, the first method after the six
                    // IUnknown and IInspectable entries. It passes the creator, the stop count and
                    // the pinned stops; for three stops that is a count of 3 and a pointer to
                    // element 0. A failing HRESULT becomes an exception before __retval is
                    // returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int, global::Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop*, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), gradientStops?.Length ?? 0, __gradientStops, &__retval));
                    // Keeps the factory reference alive until the native call has returned,
                    // because only its raw pointer was used during the call.
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                }
            }

            /// <summary>
            /// A single shared factory, created during static initialization and reused by every
            /// constructor call.
            /// </summary>
            private static _ICanvasLinearGradientBrushFactory _instance = new();
            internal static _ICanvasLinearGradientBrushFactory Instance => _instance;
        }
    }
}
