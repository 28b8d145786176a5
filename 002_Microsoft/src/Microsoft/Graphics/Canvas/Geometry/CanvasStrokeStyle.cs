/*
 * Wraps a native Windows Runtime stroke-style object. The public parameterless constructor
 * activates a new native instance through the activation factory, while FromAbi and the internal
 * constructor wrap an existing one. The seven style properties are write-only, and each setter
 * forwards straight to the native object through _inner, which serves directly as the stroke-style
 * interface reference. Identity, hashing, the lazily published IDisposable wrapper, the two
 * concurrent caches and the COM interface query use the same pointer-based and CompareExchange
 * patterns as AlphaMaskEffect.
 */
namespace Microsoft.Graphics.Canvas.Geometry
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyle))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class CanvasStrokeStyle : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasStrokeStyle>
    {
        /// <summary>
        /// Native reference cast to the stroke-style interface. Every property setter and the
        /// identity members read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Starts null and is published once by Make__lazy_global__System_IDisposable. Volatile
        /// lets other threads see the published wrapper.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange keeps the first wrapper stored; a racing thread's wrapper is
            // dropped, and the stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// No separate interface query is needed here: _inner already holds the stroke-style
        /// interface, so this simply returns it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasStrokeStyle => _inner;
        /// <summary>
        /// Chains to the internal constructor first, which casts the activated reference to the
        /// stroke-style IID and sets _inner. That way ThisPtr is valid by the time the body runs.
        /// </summary>
        public CanvasStrokeStyle() : this(global::WinRT.ActivationFactory<CanvasStrokeStyle>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this managed wrapper against its native pointer, then passes _inner and
            // false to ComWrappersHelper.Init, in that order. Both steps depend on _inner having
            // been set by the chained constructor.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle FromAbi(nint thisPtr)
        {
            // A zero pointer yields null; any other pointer is turned into a managed wrapper by
            // MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle>.FromAbi(thisPtr);
        }
        internal CanvasStrokeStyle(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid(ProjectionIids.CanvasStrokeStyleIid()));
        }
        /// <summary>
        /// Compares native pointers, with null treated as IntPtr.Zero. Two wrappers of one native
        /// stroke style are therefore equal, and so are two nulls.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle x, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle x, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle y) => !(x == y);
        public bool Equals(global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle other) => this == other;
        public override bool Equals(object obj) => obj is global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created type-handle cache exposed through IWinRTObject.QueryInterfaceCache,
        /// published with CompareExchange.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily created extra-data store exposed through IWinRTObject.AdditionalTypeData,
        /// published in the same way.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposes through the lazily built IDisposable wrapper over the native object.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Write-only: the dash array goes straight to the native object, and this class has no
        /// getter to read it back.
        /// </summary>
        public float[] CustomDashStyle { set => global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyleMethods.set_CustomDashStyle(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasStrokeStyle, value); }
        public CanvasCapStyle DashCap { set => global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyleMethods.set_DashCap(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasStrokeStyle, value); }
        public float DashOffset { set => global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyleMethods.set_DashOffset(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasStrokeStyle, value); }
        public CanvasCapStyle EndCap { set => global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyleMethods.set_EndCap(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasStrokeStyle, value); }
        public CanvasLineJoin LineJoin { set => global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyleMethods.set_LineJoin(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasStrokeStyle, value); }
        /// <summary>
        /// Like the other setters, the miter limit is passed through unchanged; this class does no
        /// range check.
        /// </summary>
        public float MiterLimit { set => global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyleMethods.set_MiterLimit(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasStrokeStyle, value); }
        public CanvasCapStyle StartCap { set => global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyleMethods.set_StartCap(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasStrokeStyle, value); }
        /// <summary>
        /// Always false; GetInterface calls it and discards the result.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts at zero, so the IInspectable branch returns NotHandled with a null
            // pointer. Any other IID is answered by TryAs, where a non-negative HRESULT means
            // Handled.
            ppv = global::System.IntPtr.Zero;
            _ = IsOverridableInterface(in iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
