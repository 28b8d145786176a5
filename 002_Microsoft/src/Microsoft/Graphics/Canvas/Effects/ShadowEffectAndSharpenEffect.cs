namespace Microsoft.Graphics.Canvas.Effects
{
    //
    // Summary:
    //     Represents an effect that adds a shadow to a source image.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.ShadowEffect))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IShadowEffect))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ShadowEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ShadowEffect>
    {
        private WinRT.IObjectReference _inner;

        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Threads may race to build this. CompareExchange stores only the first instance, and a
        /// losing thread falls back to the stored one, so every caller disposes through the same
        /// object. When _inner is null, the object reference comes from NativeObject instead.
        /// </summary>
        private System.IDisposable Make__lazy_global__System_IDisposable() =>
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((WinRT.IWinRTObject)this).NativeObject), null) ?? _lazy_global__System_IDisposable;

        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        /// <summary>
        /// This queries the native object for ICanvasEffect once and caches the result. If two
        /// threads race, the first stored reference wins and the other one is discarded. The As
        /// call throws when the interface is not supported.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect() =>
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new System.Guid(InterfaceIids.CanvasEffect())), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();

        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        /// <summary>
        /// This caches the ICanvasImage reference that GetBounds uses, with the same
        /// first-writer-wins rule as the other lazy references.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage() =>
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new System.Guid(InterfaceIids.CanvasImage())), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        /// <summary>
        /// This caches the IGraphicsEffect reference that the Name property uses, with the same
        /// first-writer-wins rule.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect() =>
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new System.Guid(InterfaceIids.GraphicsEffect())), null) ?? ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        /// <summary>
        /// This reads _inner directly when it is set, and otherwise goes through NativeObject.
        /// Equality, hashing and registration all rely on this pointer.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        //
        // Summary:
        //     Initializes a new instance of the Microsoft.Graphics.Canvas.Effects.ShadowEffect
        //     class.
        public ShadowEffect() : this(global::WinRT.ActivationFactory<ShadowEffect>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // The chained constructor has already set _inner at this point, so ThisPtr is valid.
            // Registration ties this managed wrapper to that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // The false argument is passed through unchanged to ComWrappersHelper.Init together
            // with the newly activated reference.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates an <see cref="global::Microsoft.Graphics.Canvas.Effects.ShadowEffect"/> instance representing the provided COM interface pointer.
        /// </summary>
        /// <param name="thisPtr">A pointer of any COM interface type that derives from IUnknown.</param>
        /// <returns>null if thisPtr is null; otherwise, an instance of <see cref="global::Microsoft.Graphics.Canvas.Effects.ShadowEffect"/> representing thisPtr.</returns>
        public static global::Microsoft.Graphics.Canvas.Effects.ShadowEffect FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<ShadowEffect>.FromAbi(thisPtr);

        /// <summary>
        /// This narrows the given reference to the class's own interface. All ShadowEffect-specific
        /// setters then go through _inner.
        /// </summary>
        internal ShadowEffect(WinRT.IObjectReference objRef) => _inner = objRef.As(new System.Guid(InterfaceIids.ShadowEffect()));

        /// <summary>
        /// Two wrappers are equal when they hold the same native interface pointer, not when they
        /// are the same managed object. A null wrapper counts as pointer zero, so two nulls compare
        /// equal and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(ShadowEffect x, ShadowEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ShadowEffect x, ShadowEffect y) => !(x == y);
        public bool Equals(ShadowEffect other) => this == other;
        public override bool Equals(object obj) => obj is ShadowEffect other && this == other;
        /// <summary>
        /// The hash comes from the same native pointer that equality uses, so wrappers that compare
        /// equal also hash alike. Both must change together.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// The wrapper always exposes its native object, which lets the interop layer unwrap it
        /// back to the native pointer when marshalling.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// This per-object cache is created lazily, and the same CompareExchange pattern ensures
        /// that only one dictionary is ever published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() =>
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// This per-object store of type data is created lazily, and only the first dictionary that
        /// is built gets stored.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() =>
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        //
        // Summary:
        //     Provides an invalidated region to this image effect source.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for the effect.
        //
        //   sourceIndex:
        //     The index of the source image.
        //
        //   invalidRectangle:
        //     A rectangle that contains the area to mark as invalid.
        public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        }
        /// <summary>
        /// The explicit interface member delegates to the public method, so both paths behave
        /// identically.
        /// </summary>
        void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
        }
        //
        // Summary:
        //     Gets the invalid regions from this image effect.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for the effect.
        //
        // Returns:
        //     An array of rectangles that contain the invalid regions
        //     in this image effect.
        public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        }
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            return GetInvalidRectangles(resourceCreator);
        }
        //
        // Summary:
        //     Gets the region of input needed from a specified source to render a specified
        //     output.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for the effect.
        //
        //   outputRectangle:
        //     The region for which to compute the source region.
        //
        //   sourceEffect:
        //     The source for the specified rectangle.
        //
        //   sourceIndex:
        //     The index of the source for the specified rectangle.
        //
        //   sourceBounds:
        //     The size of the specified source.
        //
        // Returns:
        //     The region of the source required to provide the specified output.
        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {
            // The result comes entirely from the native effect, and this wrapper does no range
            // checks on sourceIndex.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {
            return GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        }
        //
        // Summary:
        //     Gets the regions of input needed from the specified sources to render a specified
        //     output.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for the effect.
        //
        //   outputRectangle:
        //     The region for which to compute the source regions.
        //
        //   sourceEffects:
        //     The sources for regions specified by sourceBounds.
        //
        //   sourceIndices:
        //     The indices of each source image in sourceEffects.
        //
        //   sourceBounds:
        //     The sizes of the source images.
        //
        // Returns:
        //     An array of rectangles that contain the regions of each
        //     source required to provide the specified output.
        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {
            // The three arrays are passed through as they are, and they are read in parallel, one
            // entry per source. This wrapper does no length checks.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        }
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {
            return GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        }
        /// <summary>
        /// A null value means no precision is set. The value passes through to the native effect in
        /// both directions.
        /// </summary>
        global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        //
        // Summary:
        //     Describes whether the output of this image effect is cached.
        bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        //
        // Summary:
        //     Gets the bounding box for the result of this effect.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for this effect.
        //
        // Returns:
        //     A rectangle that contains the size of the image drawn by this effect.
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            // Bounds are computed natively through ICanvasImage rather than ICanvasEffect, which
            // is why a separate cached reference is used.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            return GetBounds(resourceCreator);
        }
        //
        // Summary:
        //     Gets the bounding box for the result of applying a specified transform to
        //     this image.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for this effect.
        //
        //   transform:
        //     The transform to apply.
        //
        // Returns:
        //     A rectangle that contains the size of the image resulting from applying the
        //     specified transform.
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            // The transform is applied natively before the bounding box is measured.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            return GetBounds(resourceCreator, transform);
        }
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Dispose is forwarded to the native IDisposable through the cached single-interface
        /// object, so repeated calls reuse that one instance.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// The ShadowEffect-specific setters below use _inner directly, because the constructor
        /// already narrowed it to this interface.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_IShadowEffect => _inner;
        //
        // Summary:
        //     Sets the amount of shadow blur.
        public float BlurAmount { set => global::ABI.Microsoft.Graphics.Canvas.Effects.IShadowEffectMethods.set_BlurAmount(_objRef_global__Microsoft_Graphics_Canvas_Effects_IShadowEffect, value); }
        //
        // Summary:
        //     Sets the color of the shadow.
        public global::Windows.UI.Color ShadowColor { set => global::ABI.Microsoft.Graphics.Canvas.Effects.IShadowEffectMethods.set_ShadowColor(_objRef_global__Microsoft_Graphics_Canvas_Effects_IShadowEffect, value); }
        //
        // Summary:
        //     Sets the source for the image effect.
        public global::Windows.Graphics.Effects.IGraphicsEffectSource Source { set => global::ABI.Microsoft.Graphics.Canvas.Effects.IShadowEffectMethods.set_Source(_objRef_global__Microsoft_Graphics_Canvas_Effects_IShadowEffect, value); }
        //
        // Summary:
        //     Gets or sets the name of this image effect.
        //
        // Returns:
        //     The name of this image effect.
        global::System.String global::Windows.Graphics.Effects.IGraphicsEffect.Name
        {
            get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }
        /// <summary>
        /// This always returns false, so no interface id is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so every NotHandled return leaves it at zero.
            ppv = default;

            var _ = IsOverridableInterface(iid);
            // IInspectable is returned as NotHandled so that the runtime's default handling
            // answers it. Every other interface id is forwarded to the native object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object lacks the interface, and that
            // maps to NotHandled. Any non-negative result is Handled, with ppv holding the pointer
            // that TryAs returned.
            return ((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }

    //
    // Summary:
    //     Represents an effect that sharpens a source image.
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.SharpenEffect))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.ISharpenEffect))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class SharpenEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SharpenEffect>
    {
        private WinRT.IObjectReference _inner;

        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Threads may race to build this. CompareExchange stores only the first instance, and a
        /// losing thread falls back to the stored one, so every caller disposes through the same
        /// object. When _inner is null, the object reference comes from NativeObject instead.
        /// </summary>
        private System.IDisposable Make__lazy_global__System_IDisposable() =>
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((WinRT.IWinRTObject)this).NativeObject), null) ?? _lazy_global__System_IDisposable;

        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        /// <summary>
        /// This queries the native object for ICanvasEffect once and caches the result. If two
        /// threads race, the first stored reference wins and the other one is discarded. The As
        /// call throws when the interface is not supported.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect() =>
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new System.Guid(InterfaceIids.CanvasEffect())), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();

        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        /// <summary>
        /// This caches the ICanvasImage reference that GetBounds uses, with the same
        /// first-writer-wins rule as the other lazy references.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage() =>
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new System.Guid(InterfaceIids.CanvasImage())), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        /// <summary>
        /// This caches the IGraphicsEffect reference that the Name property uses, with the same
        /// first-writer-wins rule.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect() =>
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new System.Guid(InterfaceIids.GraphicsEffect())), null) ?? ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        /// <summary>
        /// This reads _inner directly when it is set, and otherwise goes through NativeObject.
        /// Equality, hashing and registration all rely on this pointer.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Creates an <see cref="global::Microsoft.Graphics.Canvas.Effects.SharpenEffect"/> instance representing the provided COM interface pointer.
        /// </summary>
        /// <param name="thisPtr">A pointer of any COM interface type that derives from IUnknown.</param>
        /// <returns>null if thisPtr is null; otherwise, an instance of <see cref="global::Microsoft.Graphics.Canvas.Effects.SharpenEffect"/> representing thisPtr.</returns>
        public static global::Microsoft.Graphics.Canvas.Effects.SharpenEffect FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<SharpenEffect>.FromAbi(thisPtr);

        /// <summary>
        /// This narrows the given reference to the class's own interface. All
        /// SharpenEffect-specific calls then go through _inner.
        /// </summary>
        internal SharpenEffect(WinRT.IObjectReference objRef) => _inner = objRef.As(new System.Guid(InterfaceIids.SharpenEffect()));

        /// <summary>
        /// Two wrappers are equal when they hold the same native interface pointer, not when they
        /// are the same managed object. A null wrapper counts as pointer zero, so two nulls compare
        /// equal and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(SharpenEffect x, SharpenEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(SharpenEffect x, SharpenEffect y) => !(x == y);
        public bool Equals(SharpenEffect other) => this == other;
        public override bool Equals(object obj) => obj is SharpenEffect other && this == other;
        /// <summary>
        /// The hash comes from the same native pointer that equality uses, so wrappers that compare
        /// equal also hash alike. Both must change together.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// The wrapper always exposes its native object, which lets the interop layer unwrap it
        /// back to the native pointer when marshalling.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// This per-object cache is created lazily, and the same CompareExchange pattern ensures
        /// that only one dictionary is ever published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() =>
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// This per-object store of type data is created lazily, and only the first dictionary that
        /// is built gets stored.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() =>
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        //
        // Summary:
        //     Provides an invalidated region to this image effect source.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for the effect.
        //
        //   sourceIndex:
        //     The index of the source image.
        //
        //   invalidRectangle:
        //     A rectangle that contains the area to mark as invalid.
        public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        }
        /// <summary>
        /// The explicit interface member delegates to the public method, so both paths behave
        /// identically.
        /// </summary>
        void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
        }
        //
        // Summary:
        //     Gets the invalid regions from this image effect.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for the effect.
        //
        // Returns:
        //     An array of rectangles that contain the invalid regions
        //     in this image effect.
        public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        }
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            return GetInvalidRectangles(resourceCreator);
        }
        //
        // Summary:
        //     Gets the region of input needed from a specified source to render a specified
        //     output.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for the effect.
        //
        //   outputRectangle:
        //     The region for which to compute the source region.
        //
        //   sourceEffect:
        //     The source for the specified rectangle.
        //
        //   sourceIndex:
        //     The index of the source for the specified rectangle.
        //
        //   sourceBounds:
        //     The size of the specified source.
        //
        // Returns:
        //     The region of the source required to provide the specified output.
        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {
            return GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        }
        //
        // Summary:
        //     Gets the regions of input needed from the specified sources to render a specified
        //     output.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for the effect.
        //
        //   outputRectangle:
        //     The region for which to compute the source regions.
        //
        //   sourceEffects:
        //     The sources for regions specified by sourceBounds.
        //
        //   sourceIndices:
        //     The indices of each source image in sourceEffects.
        //
        //   sourceBounds:
        //     The sizes of the source images.
        //
        // Returns:
        //     An array of rectangles that contain the regions of each
        //     source required to provide the specified output.
        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {
            // The three arrays are passed through as they are, and they are read in parallel, one
            // entry per source. This wrapper does no length checks.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        }
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {
            return GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        }
        /// <summary>
        /// A null value means no precision is set. The value passes through to the native effect in
        /// both directions.
        /// </summary>
        global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        //
        // Summary:
        //     Describes whether the output of this image effect is cached.
        bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        //
        // Summary:
        //     Gets the bounding box for the result of this effect.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for this effect.
        //
        // Returns:
        //     A rectangle that contains the size of the image drawn by this effect.
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            // Bounds are computed natively through ICanvasImage rather than ICanvasEffect, which
            // is why a separate cached reference is used.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            return GetBounds(resourceCreator);
        }
        //
        // Summary:
        //     Gets the bounding box for the result of applying a specified transform to
        //     this image.
        //
        // Parameters:
        //   resourceCreator:
        //     An object used to provide context for this effect.
        //
        //   transform:
        //     The transform to apply.
        //
        // Returns:
        //     A rectangle that contains the size of the image resulting from applying the
        //     specified transform.
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            // The transform is applied natively before the bounding box is measured.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            return GetBounds(resourceCreator, transform);
        }
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Dispose is forwarded to the native IDisposable through the cached single-interface
        /// object, so repeated calls reuse that one instance.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        //
        // Summary:
        //     Gets or sets the name of this image effect.
        //
        // Returns:
        //     The name of this image effect.
        global::System.String global::Windows.Graphics.Effects.IGraphicsEffect.Name
        {
            get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }
        /// <summary>
        /// This always returns false, so no interface id is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so every NotHandled return leaves it at zero.
            ppv = default;

            var _ = IsOverridableInterface(iid);
            // IInspectable is returned as NotHandled so that the runtime's default handling
            // answers it. Every other interface id is forwarded to the native object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object lacks the interface, and that
            // maps to NotHandled. Any non-negative result is Handled, with ppv holding the pointer
            // that TryAs returned.
            return ((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
