/*
 * Wraps a native vignette effect so managed code can use it as a canvas effect, a graphics effect
 * and a canvas image. The wrapper keeps one reference, _inner, to the native object. It gets a
 * separate reference for each of ICanvasEffect, ICanvasImage and IGraphicsEffect by querying the
 * native object the first time that interface is used. Most public methods pass their arguments
 * unchanged to an ABI helper with the matching reference, and the explicit interface
 * implementations call those public methods. Instances come from FromAbi or the internal
 * constructor, and identity, hashing and the query-interface hook all rely on the native pointer.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;

#pragma warning disable CS0169 // The field 'XX' is never used
#pragma warning disable CS0649 // Field 'XX' is never assigned
#pragma warning disable CS0824 // Constructor 'XX' is marked external
#pragma warning disable IDE0008, IDE0055

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.VignetteEffect))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IVignetteEffect))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed unsafe partial class VignetteEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<VignetteEffect>
    {
        /// <summary>
        /// Default-interface reference for the native effect. Every lazily queried interface
        /// reference below is derived from it through NativeObject.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Native pointer read only by the equality operator and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Builds, on the first Dispose, a wrapper that exposes only IDisposable. CompareExchange
        /// keeps the first wrapper stored, and a racing thread's extra wrapper is dropped.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, ((global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// The three per-interface references share one pattern: a volatile field, a maker that
        /// queries the native object and publishes only while the field is null, and a property
        /// that calls the maker only while the field is null. Racing threads may each run the
        /// query, but all of them return the single stored reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        /// <summary>
        /// Creates an <see cref="VignetteEffect"/> from a native COM pointer.
        /// </summary>
        /// <remarks>
        /// The pointer is expected to have already been AddRef'd on behalf of the returned native object wrapper.
        /// </remarks>
        /// <param name="thisPtr">The native Microsoft.Graphics.Canvas.Effects.VignetteEffect COM pointer.</param>
        /// <returns>The WinRT native object wrapper.</returns>
        public static global::Microsoft.Graphics.Canvas.Effects.VignetteEffect FromAbi(nint thisPtr)
        {
            // A zero pointer yields a null wrapper without calling the marshaler.
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.VignetteEffect>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the class interface. It stores only
        /// _inner, and the other interface references are still made on first use.
        /// </summary>
        internal VignetteEffect(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.VignetteEffect.IID);
        }

        /// <summary>
        /// Compare two instances of Microsoft.Graphics.Canvas.Effects.VignetteEffect for equality.
        /// </summary>
        /// <remarks>
        /// Two instances of a WinRT class are equal if they are the same instance (and not just projections of the same instance).
        /// </remarks>
        /// <param name="x">Left-hand side.</param>
        /// <param name="y">Right-hand side.</param>
        /// <returns>true if x == y, false otherwise</returns>
        public static bool operator ==(VignetteEffect x, VignetteEffect y)
        {
            // Null on either side counts as a zero pointer, so two nulls are equal. Two distinct
            // managed wrappers holding the same native pointer are also equal, because only
            // pointers are compared.
            return (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        }
        /// <summary>
        /// Compare two instances of Microsoft.Graphics.Canvas.Effects.VignetteEffect for inequality.
        /// </summary>
        /// <remarks>
        /// Two instances of a WinRT class are equal if they are the same instance (and not just projections of the same instance).
        /// </remarks>
        /// <param name="x">Left-hand side.</param>
        /// <param name="y">Right-hand side.</param>
        /// <returns>true if x != y, false otherwise</returns>
        public static bool operator !=(VignetteEffect x, VignetteEffect y)
        {
            return !(x == y);
        }
        /// <summary>
        /// Compare two instances of Microsoft.Graphics.Canvas.Effects.VignetteEffect for equality.
        /// </summary>
        /// <remarks>
        /// Two instances of a WinRT class are equal if they are the same instance (and not just projections of the same instance).
        /// </remarks>
        /// <param name="other">The instance to compare against.</param>
        /// <returns>true if this instance points to the same WinRT object and is of the same type, false otherwise</returns>
        public bool Equals(VignetteEffect other)
        {
            return this == other;
        }
        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is VignetteEffect that && this == that;
        }
        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Uses the same pointer as ==, so equal wrappers always share a hash code.
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Rereads the field after CompareExchange so every caller gets the dictionary that was
            // stored first.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy publish as the query cache, for the per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        public void InvalidateSourceRectangle(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            uint sourceIndex,
            global::Windows.Foundation.Rect invalidRectangle)
        {
            // Forwards through the ICanvasEffect reference and queries it on first use.
            // sourceIndex and the rectangle are passed as given, with no range check in this
            // wrapper.
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        }
        /// <summary>
        /// The explicit ICanvasEffect implementations delegate to the public methods, so calls
        /// through the interface and through the class take the same path.
        /// </summary>
        void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            uint sourceIndex,
            global::Windows.Foundation.Rect invalidRectangle) => InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);

        public global::Windows.Foundation.Rect[] GetInvalidRectangles(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            // Returns the array produced by the ABI helper without copying or filtering it here.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        }
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => GetInvalidRectangles(resourceCreator);

        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            global::Windows.Foundation.Rect outputRectangle,
            global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect,
            uint sourceIndex,
            global::Windows.Foundation.Rect sourceBounds)
        {
            // All five arguments go to the native effect unchanged, including sourceEffect, which
            // this wrapper does not check for null.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            global::Windows.Foundation.Rect outputRectangle,
            global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect,
            uint sourceIndex,
            global::Windows.Foundation.Rect sourceBounds) => GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);

        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            global::Windows.Foundation.Rect outputRectangle,
            global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects,
            uint[] sourceIndices,
            global::Windows.Foundation.Rect[] sourceBounds)
        {
            // This wrapper passes the three arrays through without comparing their lengths or
            // checking them for null.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        }
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator,
            global::Windows.Foundation.Rect outputRectangle,
            global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects,
            uint[] sourceIndices,
            global::Windows.Foundation.Rect[] sourceBounds) => GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);

        /// <summary>
        /// BufferPrecision is nullable for both get and set, and because it is implemented
        /// explicitly it is reachable only through ICanvasEffect.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision
        {
            get
            {
                return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            }
            set
            {
                global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
            }
        }
        /// <summary>
        /// CacheOutput is read from and written to the native effect on every access. The wrapper
        /// keeps no copy.
        /// </summary>
        bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput
        {
            get
            {
                return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            }
            set
            {
                global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
            }
        }

        /// <summary>
        /// Gets the bounds of the image, given a resource creator.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            // Bounds come from the native image through the lazily queried ICanvasImage reference,
            // and the first call performs the query.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);

        /// <summary>
        /// Gets the bounds of the image, given a resource creator and a
        /// transform.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator,
            global::System.Numerics.Matrix3x2 transform)
        {
            // The transform overload passes the matrix by value to the native side along with the
            // resource creator.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator,
            global::System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);

        /// <summary>
        /// The tag parameter only selects this overload. The IDisposable wrapper is created on
        /// first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public void Dispose()
        {
            // Disposal goes through the IDisposable-only wrapper over the same native reference.
            AsInternal(default).Dispose();
        }

        /// <summary>
        /// Name is reachable only through IGraphicsEffect and lives on the native effect, not in
        /// this wrapper.
        /// </summary>
        string global::Windows.Graphics.Effects.IGraphicsEffect.Name
        {
            get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }

        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Custom QueryInterface hook. IInspectable is left to the runtime's default handling.
        /// Other interfaces are answered from the native object when it supports them, and
        /// otherwise fall back to the default.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means success, and ppv then holds the pointer
            // returned to the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
