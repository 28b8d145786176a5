namespace Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// <para>Applies Direct2D.DirectionalBlur.</para>
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.DirectionalBlurEffect))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(IDirectionalBlurEffect))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class DirectionalBlurEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DirectionalBlurEffect>
    {
        /// <summary>
        /// The single wrapped native reference for this effect. It is set once in the constructor
        /// and every other interface reference is derived from it, so it must never be replaced
        /// after construction.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner = null;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange installs the wrapper only if the field is still null. If two threads
            // race, both build a wrapper, but only the first is kept and both return that one, so
            // callers always share one IDisposable view.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            // This query runs at most once per successful publish. A losing thread's reference is
            // dropped rather than stored, so the field never changes after it is first set.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid(IidStrings.CanvasEffect())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        /// <summary>
        /// The field is read first and the factory runs only when it is null, so the cost of the
        /// query is paid on first use of any ICanvasEffect member.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            // This follows the same publish-once rule as the effect reference, but queries the
            // image interface that GetBounds uses.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid(IidStrings.CanvasImage())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            // This publishes the graphics-effect interface reference used only by Name. If the
            // native object lacks the interface, As fails here on first access instead of at
            // construction.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid(IidStrings.GraphicsEffect())), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        /// <summary>
        /// This maps a raw ABI pointer to a projected instance.
        /// </summary>
        public static DirectionalBlurEffect FromAbi(nint thisPtr)
        {
            // A zero pointer gives null rather than a wrapper around nothing, so native null
            // round-trips to managed null.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<DirectionalBlurEffect>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The constructor narrows the incoming reference to this class's own interface. If the
        /// object does not support that interface, As fails and no instance is created.
        /// </summary>
        internal DirectionalBlurEffect(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid(IidStrings.DirectionalBlurEffect()));
        }

        /// <summary>
        /// Equality compares native pointers, not managed references, so two distinct wrappers over
        /// the same native effect are equal. A null operand counts as pointer zero, so null == null
        /// is true and null never equals a live instance.
        /// </summary>
        public static bool operator ==(DirectionalBlurEffect x, DirectionalBlurEffect y) =>
            ((object)x != null ? x.ThisPtr : global::System.IntPtr.Zero) == ((object)y != null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(DirectionalBlurEffect x, DirectionalBlurEffect y) => !(x == y);
        public bool Equals(DirectionalBlurEffect other) => this == other;
        public override bool Equals(object obj) => obj is DirectionalBlurEffect other && this == other;
        /// <summary>
        /// The hash is the native pointer, which keeps it consistent with the pointer-based
        /// equality above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// A value of true lets the interop layer unwrap this instance to _inner when it is passed
        /// back to native code, instead of wrapping the managed object again.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The dictionary is created lazily and published once, so concurrent first callers end
            // up sharing one cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // This uses the same publish-once pattern as the query cache, so type data stored by
            // one thread is visible to every other thread.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Invalidates the specified rectangle of the specified source for the specified resource creator. For more info, see the <see href="https://learn.microsoft.com/windows/win32/api/d2d1_1/nf-d2d1_1-id2d1effect-invalidaterect">ID2D1Effect::InvalidateRect method</see>.
        /// </summary>
        /// <param name="resourceCreator">The <see href="https://microsoft.github.io/Win2D/html/T_Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi.htm">ICanvasResourceCreatorWithDpi</see>.</param>
        /// <param name="sourceIndex">The zero-based index of source.</param>
        /// <param name="invalidRectangle">The rectangle to invalidate.</param>
        public void InvalidateSourceRectangle(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            uint sourceIndex,
            global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            uint sourceIndex,
            global::Windows.Foundation.Rect invalidRectangle) => InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
        /// <summary>
        /// Gets invalid rectangles. For more info, see the <see href="https://learn.microsoft.com/windows/win32/api/d2d1_1/nf-d2d1_1-id2d1effect-getinvalidrectcount">ID2D1Effect::GetInvalidRectCount method</see> .
        /// </summary>
        /// <param name="resourceCreator">The <see href="https://microsoft.github.io/Win2D/html/T_Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi.htm">ICanvasResourceCreatorWithDpi</see>.</param>
        /// <returns>The invalid rectangles.</returns>
        public global::Windows.Foundation.Rect[] GetInvalidRectangles(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => GetInvalidRectangles(resourceCreator);
        /// <summary>
        /// Gets the required source rectangle for an input rectangle. For more info, see the <see href="https://learn.microsoft.com/windows/win32/direct2d/id2d1effect-mapoutputrectangletoinputrectangles">ID2D1Effect::MapOutputRectangleToInputRectangles method</see>.
        /// </summary>
        /// <param name="resourceCreator">The <see href="https://microsoft.github.io/Win2D/html/T_Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi.htm">ICanvasResourceCreatorWithDpi</see>.</param>
        /// <param name="outputRectangle">The output rectangle to compare to.</param>
        /// <param name="sourceEffect">The source effect. This can be null if you the source is not an effect.</param>
        /// <param name="sourceIndex">The index among the source effect's sources to apply the output rectangle too.</param>
        /// <param name="sourceBounds">The bounds for the source. This is ignored if the sourceEffect is not null.</param>
        /// <returns>The adjusted input rectangle.</returns>
        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            global::Windows.Foundation.Rect outputRectangle,
            global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect,
            uint sourceIndex,
            global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            global::Windows.Foundation.Rect outputRectangle,
            global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect,
            uint sourceIndex,
            global::Windows.Foundation.Rect sourceBounds) => GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        /// <summary>
        /// Gets the required source rectangles for an array of input rectangles. For more info, see the <see href="https://learn.microsoft.com/windows/win32/direct2d/id2d1effect-mapoutputrectangletoinputrectangles">ID2D1Effect::MapOutputRectangleToInputRectangles method</see>.
        /// </summary>
        /// <param name="resourceCreator">The <see href="https://microsoft.github.io/Win2D/html/T_Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi.htm">ICanvasResourceCreatorWithDpi</see>.</param>
        /// <param name="outputRectangle">The output rectangle to compare to.</param>
        /// <param name="sourceEffects">The source effects. Any of these elements can be null if the source is not an effect.</param>
        /// <param name="sourceIndices">The indices among the source effects sources to apply the output rectangle too.</param>
        /// <param name="sourceBounds">The bounds for the sources. This is ignored if the corresponding element of sourceEffects array is not null.</param>
        /// <returns>The adjusted input rectangles.</returns>
        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            global::Windows.Foundation.Rect outputRectangle,
            global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects,
            uint[] sourceIndices,
            global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            global::Windows.Foundation.Rect outputRectangle,
            global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects,
            uint[] sourceIndices,
            global::Windows.Foundation.Rect[] sourceBounds) => GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        /// <summary>
        /// Gets or sets the <see href="https://microsoft.github.io/Win2D/html/P_Microsoft_Graphics_Canvas_Effects_ICanvasEffect_BufferPrecision.htm">BufferPrecision</see> property.
        /// </summary>
        /// <value>
        /// Gets or sets the number of bits of precision the effect uses for internal buffer calculations.
        /// </value>
        global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }
        /// <summary>
        /// Gets or sets the <see href="https://microsoft.github.io/Win2D/html/P_Microsoft_Graphics_Canvas_Effects_ICanvasEffect_CacheOutput.htm">CacheOutput</see> property.
        /// </summary>
        /// <value>
        /// Gets or sets a value that indicates whether the effect should cache its output.
        /// </value>
        bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }
        /// <summary>
        /// Get the effect's bounds. For more info, see the <see href="https://learn.microsoft.com/windows/win32/direct2d/d2d1-effect-getoutputbounds">ID2D1Effect::GetOutputBounds method</see>.
        /// </summary>
        /// <param name="resourceCreator">The wrapper for the <see href="https://learn.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1resourcecreator">ID2D1ResourceCreator</see> resource creator this image is getting bounds from.</param>
        /// <returns>The effect's bounds.</returns>
        public global::Windows.Foundation.Rect GetBounds(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);
        /// <summary>
        /// Get the effect's bounds. For more info, see the <see href="https://learn.microsoft.com/windows/win32/direct2d/d2d1-effect-getoutputbounds">ID2D1Effect::GetOutputBounds method</see>.
        /// </summary>
        /// <param name="resourceCreator">The wrapper for the <see href="https://learn.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1resourcecreator">ID2D1ResourceCreator</see> resource creator this image is getting bounds from.</param>
        /// <param name="transform">The transform to apply before calculating the effect's bounds.</param>
        /// <returns>The effect's bounds.</returns>
        public global::Windows.Foundation.Rect GetBounds(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator,
            global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator,
            global::System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);

        /// <summary>
        /// The tag only selects this overload; its value is never read.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> tag) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Disposes the native resources of the associated effect owner.
        /// </summary>
        public void Dispose()
        {
            // Every call goes through the same cached wrapper, so repeated Dispose calls all reach
            // one IDisposable view of the native object.
            AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        }
        global::System.String global::Windows.Graphics.Effects.IGraphicsEffect.Name
        {
            get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }

        /// <summary>
        /// Because this always returns false, no interface is ever redirected to managed code;
        /// every query except IInspectable goes to the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so it is zero on every NotHandled path.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime's default handling instead of being forwarded to
            // the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any success HRESULT (zero or more) counts as found, and the native pointer is
            // returned as is. A failure leaves the query to the runtime, which then reports the
            // interface as unsupported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
