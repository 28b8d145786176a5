/*
 * Wraps a native Windows Runtime Gaussian blur effect in a sealed .NET class whose members all
 * forward to the native object. The public constructor activates a new native instance and stores
 * a reference to its default interface in _inner; FromAbi instead wraps a pointer received from
 * native code. Each further interface the class implements (canvas effect, canvas image, graphics
 * effect, IDisposable) is queried from the native object on first use. That reference is then kept
 * in a volatile field set through Interlocked.CompareExchange, so concurrent first calls end up
 * sharing one stored reference. Identity, equality and hashing all rest on the native pointer
 * rather than on the managed wrapper instance.
 */
#pragma warning disable 0109 // new is redundant
#pragma warning disable 1591

namespace Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// The ObjectReferenceWrapper attribute names _inner, the field the blur-specific setters and
    /// the pointer identity go through. The other attributes link this managed class to its runtime
    /// class name, its ABI helper type and its default interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IGaussianBlurEffect))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class GaussianBlurEffect : Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<GaussianBlurEffect>
    {
        /// <summary>
        /// The chained internal constructor runs first and narrows the freshly activated reference
        /// to the default interface. The registration must come after it, because ThisPtr reads
        /// _inner, which is only set by then.
        /// </summary>
        public GaussianBlurEffect() : this(global::WinRT.ActivationFactory<Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null without reaching the marshaler; any other pointer is turned
        /// into a managed wrapper by MarshalInspectable.
        /// </summary>
        public static GaussianBlurEffect FromAbi(global::System.IntPtr thisPtr)
        {
            if(thisPtr == default) { return null; }
            return global::WinRT.MarshalInspectable<Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Reference to the native object's default interface; NativeObject, ThisPtr, the blur
        /// setters and the Dispose wrapper all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Queries objRef for the interface with this identifier and keeps only the result, so
        /// later calls work on that interface pointer rather than on objRef itself.
        /// </summary>
        internal GaussianBlurEffect(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid("d2501b57-4ca9-4791-aa12-2849b22ac5d2"));

        /// <summary>
        /// Prefers _inner and falls back to IWinRTObject.NativeObject when _inner is null. The
        /// pointer returned is the identity that ==, Equals and GetHashCode compare.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Delegates to ==, so two distinct wrapper objects over the same native pointer compare
        /// equal.
        /// </summary>
        public bool Equals(Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect other) => this == other;

        public override bool Equals(object obj) => obj is GaussianBlurEffect that && this == that;

        /// <summary>
        /// Hashing the native pointer keeps hash codes consistent with Equals: wrappers that are
        /// equal share ThisPtr and so share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Per-type cache of queried interface references, created on first access through
        /// QueryInterfaceCache rather than in the constructor.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange stores the new dictionary only if the field is still null. A thread that
        /// loses the race drops its own dictionary, and returning the field rather than the new
        /// object makes every caller share the winner.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type store of arbitrary objects, created lazily with the same publish-once pattern
        /// as the interface cache above.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each public ICanvasEffect member calls the matching ABI helper through the lazily
        /// queried canvas-effect reference. The explicit implementation on the next line calls back
        /// into the public one, so both call paths reach the same native method.
        /// </summary>
        public void InvalidateSourceRectangle(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        void Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
        public global::Windows.Foundation.Rect[] GetInvalidRectangles(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        global::Windows.Foundation.Rect[] Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => GetInvalidRectangles(resourceCreator);
        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        global::Windows.Foundation.Rect Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        global::Windows.Foundation.Rect[] Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        /// <summary>
        /// BufferPrecision and CacheOutput exist only as explicit interface members, so callers
        /// must cast to ICanvasEffect to reach them. The nullable value is handed unchanged to the
        /// ABI helper.
        /// </summary>
        global::System.Nullable<Microsoft.Graphics.Canvas.CanvasBufferPrecision> Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision
        {
            get => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }

        bool Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput
        {
            get => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }

        /// <summary>
        /// Both GetBounds overloads use the canvas-image reference rather than _inner; the second
        /// also passes a transform to the native call.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        global::Windows.Foundation.Rect Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);
        public global::Windows.Foundation.Rect GetBounds(Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        global::Windows.Foundation.Rect Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);
        /// <summary>
        /// Cached IDisposable view of the native object, built once by the factory method below.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Wraps _inner, or NativeObject when _inner is null, in a
            // SingleInterfaceOptimizedObject cast to IDisposable. Only the first instance
            // published by CompareExchange is kept.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// The InterfaceTag parameter exists only to select this overload by type. Callers pass
        /// default, so no tag instance is ever constructed.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _ ) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal reaches the native object through the cached IDisposable view, creating that
        /// view on the first call if needed.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            // On first use, queries NativeObject for the interface with this identifier. Losing
            // racers drop their result, so every caller gets the single reference that was stored.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("eb5ddc05-6803-4fae-9074-83d68208e103")), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            // Same lazy query, except that the identifier is read from the GUID attached to the
            // ICanvasImage type instead of a literal.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(typeof(global::Microsoft.Graphics.Canvas.ICanvasImage).GUID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            // Lazily queried reference used only by the Name property below.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("cadcaddc-d82e-4136-9ed3-f5cb1a9a4042")), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        /// <summary>
        /// Name is reachable only through IGraphicsEffect. Get and set both go to the native
        /// object, and nothing is stored on the wrapper.
        /// </summary>
        string global::Windows.Graphics.Effects.IGraphicsEffect.Name
        {
            get => ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }

        /// <summary>
        /// The blur-specific members reuse _inner directly, since it already holds the default
        /// interface, so they need no extra query or cache.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect => _inner;
        /// <summary>
        /// BorderMode, Optimization and Source have setters only. Values are written to the native
        /// effect and cannot be read back through this class.
        /// </summary>
        public Microsoft.Graphics.Canvas.Effects.EffectBorderMode BorderMode { set => ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.set_BorderMode(_objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect, value); }
        public Microsoft.Graphics.Canvas.Effects.EffectOptimization Optimization { set => ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.set_Optimization(_objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect, value); }
        public global::Windows.Graphics.Effects.IGraphicsEffectSource Source { set => ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.set_Source(_objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect, value); }

        /// <summary>
        /// Compares native pointers, mapping a null operand to IntPtr.Zero. For example, null ==
        /// null gives Zero == Zero, which is true, and a null against a wrapper with a non-zero
        /// pointer is false.
        /// </summary>
        public static bool operator ==(GaussianBlurEffect x, GaussianBlurEffect y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(GaussianBlurEffect x, GaussianBlurEffect y) => !(x == y);
        /// <summary>
        /// Returns false for every IID, so no interface is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;
        /// <summary>
        /// IInspectable is answered NotHandled so the runtime's default handling supplies it. Any
        /// other IID is forwarded to the native object, and a non-negative HRESULT from TryAs means
        /// ppv holds the interface and the query is Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out parameter must be assigned on every path; it stays zero in the IInspectable
            // case.
            ppv = default;
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Marker type used only to pick AsInternal overloads by interface type. Its private
        /// constructor throws, so no instance is meant to exist and callers pass default.
        /// </summary>
        public sealed class InterfaceTag<T>
        {
            InterfaceTag() => throw new global::System.NotSupportedException();
        }
    }
}
