/*
 * Wraps a native Windows Runtime composite-effect object and forwards every effect, image,
 * graphics-effect and dispose call to it through ABI helper methods. The constructor keeps one
 * queried reference in _inner. Each other interface reference is queried from it on first use and
 * published with Interlocked.CompareExchange, so threads racing on a first call end up sharing one
 * stored reference. Equality and hashing compare the native pointer, not the managed wrapper.
 * Interface requests through ICustomQueryInterface are answered by querying the same native
 * object, except IInspectable, which is left to default handling.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.CompositeEffect))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICompositeEffect))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class CompositeEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CompositeEffect>
    {
        /// <summary>
        /// Set in the constructor to the reference queried for the ICompositeEffect IID;
        /// NativeObject returns it, so every lazy interface query and the identity pointer start
        /// from this field.
        /// </summary>
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Cache for the ICanvasEffect reference, null until the first effect member runs; volatile
        /// so a reference published by one thread is read by others without a lock.
        /// </summary>
        private volatile WinRT.IObjectReference? ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        /// <summary>
        /// The fast path reads the cache and calls the Make method only while it is still null, so
        /// once a reference is published no further native query is made for this interface.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
        private volatile WinRT.IObjectReference? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        private volatile WinRT.IObjectReference? ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        /// <summary>
        /// CompareExchange stores the fresh reference only if the field is still null and returns
        /// what it found: null when this call wins, so the ?? rereads the field, or the earlier
        /// reference when it loses. Example: threads A and B both query, A stores first, B gets A's
        /// reference back, so both callers use A's and B's result is never stored.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            return global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect!;
        }
        
        private WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            return global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage!;
        }
        
        private WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            return global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null) ?? ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect!;
        }

        /// <summary>
        /// IDisposable view of the native object, built on the first Dispose call and reused by
        /// later ones.
        /// </summary>
        private volatile System.IDisposable _lazy_global__System_IDisposable = null;

        /// <summary>
        /// Wraps _inner, or NativeObject when _inner is null, in a SingleInterfaceOptimizedObject
        /// answering for IDisposable only, then publishes it with the same compare-and-swap so
        /// concurrent first calls share one wrapper.
        /// </summary>
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            return global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null) ?? _lazy_global__System_IDisposable!;
        }

        /// <summary>
        /// Raw native pointer used as this wrapper's identity by ==, Equals and GetHashCode; it
        /// reads _inner first and otherwise the NativeObject reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// A zero pointer maps to null without touching the marshaller; any other pointer goes to
        /// MarshalInspectable to produce the managed CompositeEffect.
        /// </summary>
        public static CompositeEffect? FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<CompositeEffect>.FromAbi(thisPtr);

        /// <summary>
        /// Keeps the result of querying objRef for the ICompositeEffect IID rather than objRef
        /// itself, so _inner holds that interface.
        /// </summary>
        internal CompositeEffect(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.ICompositeEffectMethods.IID);
        }

        /// <summary>
        /// Compares native pointers, counting a null operand as pointer zero. Two distinct wrapper
        /// instances over the same native object compare equal, and two nulls compare equal.
        /// </summary>
        public static bool operator ==(CompositeEffect x, CompositeEffect y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(CompositeEffect x, CompositeEffect y) => !(x == y);
        /// <summary>
        /// Both Equals overloads route through ==, so they follow the same pointer rule; the object
        /// overload returns false for any argument that is not a CompositeEffect.
        /// </summary>
        public bool Equals(CompositeEffect other) => this == other;
        public override bool Equals(object obj) => obj is CompositeEffect that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance dictionary keyed by RuntimeTypeHandle, exposed as
        /// IWinRTObject.QueryInterfaceCache and created on first read rather than in the
        /// constructor.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// A new dictionary is stored only if the field is still null; a losing thread gets the one
        /// already stored, so all callers share one instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()  => 
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new (), null) ??
            _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache  => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()  => 
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new (), null) ??
            _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData  => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards to the native ICanvasEffect method through the cached reference, so the first
        /// call to any effect member triggers the interface query. The explicit interface version
        /// below delegates here, so both paths reach the same native call.
        /// </summary>
        public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) =>
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) =>
           InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
        public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) =>
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) =>
           GetInvalidRectangles(resourceCreator);
        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) =>
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) =>
           GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        /// <summary>
        /// All three arrays go to the helper unchanged; this method checks neither their lengths
        /// nor their contents.
        /// </summary>
        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) =>
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) =>
           GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        /// <summary>
        /// Reachable only through an ICanvasEffect-typed reference because it is implemented
        /// explicitly; a null value is passed to the setter as is.
        /// </summary>
        global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision 
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        /// <summary>
        /// Also explicit-only; there is no local copy, so each get and each set is a native call.
        /// </summary>
        bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput 
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        /// <summary>
        /// Uses the ICanvasImage reference, so the first bounds call triggers its own interface
        /// query, separate from the effect members.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) =>
            global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) =>
           GetBounds(resourceCreator);
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) =>
            global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) =>
           GetBounds(resourceCreator, transform);

        /// <summary>
        /// The InterfaceTag parameter only selects this overload; its value is ignored and the
        /// lazily built IDisposable wrapper is returned.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        /// <summary>
        /// Explicit-only; each get or set is a native call through the IGraphicsEffect reference.
        /// </summary>
        global::System.String global::Windows.Graphics.Effects.IGraphicsEffect.Name 
        {
            get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
            => false;

        /// <summary>
        /// ppv is cleared first so the IInspectable return leaves it zero; IInspectable is reported
        /// NotHandled so default handling supplies it.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object; TryAs yields an HRESULT, a
            // non-negative value counts as success, and a failure such as E_NOINTERFACE falls
            // through to NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
