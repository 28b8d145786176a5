/*
 * Wraps a native Windows Runtime object, queried for the IDistantSpecularEffect IID, so .NET code
 * can use it as ICanvasEffect, ICanvasImage, IGraphicsEffect and IDisposable. The constructor
 * keeps that reference in _inner, and all other members reach the native object through it.
 * Interface methods and properties forward to static ABI helpers. Each helper is given an
 * interface reference that is built on first use with Interlocked.CompareExchange and held in a
 * volatile field, so racing first callers share a single stored reference. Equality and hashing
 * use the native pointer, and ICustomQueryInterface passes interface queries on to the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Microsoft.Graphics.Canvas.Effects;
using Microsoft.Graphics.Canvas;
using System.Numerics;
using System.Runtime.CompilerServices;
using WinRT;
#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0414 // The field 'x' is assigned but its value is never used
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
}
namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.Microsoft.Graphics.Canvas.Effects.DistantSpecularEffect))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Effects.IDistantSpecularEffect))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class DistantSpecularEffect :
    global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect,
    global::Windows.Graphics.Effects.IGraphicsEffect,
    global::Windows.Graphics.Effects.IGraphicsEffectSource,
    global::Microsoft.Graphics.Canvas.ICanvasImage,
    global::System.IDisposable,
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    global::System.IEquatable<DistantSpecularEffect>
    {
        /// <summary>
        /// Native reference queried for the IDistantSpecularEffect IID; it doubles as
        /// IWinRTObject.NativeObject, and each lazily built interface reference below is queried
        /// from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// IDisposable view of the native object, created once on first Dispose; volatile so other
        /// threads see the instance published by CompareExchange.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable = default;
        /// <summary>
        /// These three interface references are null until first use and are then reused for every
        /// later call through that interface.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect = default;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage = default;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect = default;
        /// <summary>
        /// Built on demand by MakeQueryInterfaceCache and exposed to the interop layer as
        /// IWinRTObject.QueryInterfaceCache, keyed by the target .NET type.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type data store exposed as IWinRTObject.AdditionalTypeData, created lazily in the
        /// same way as the query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer behind this wrapper, used by ==, Equals and GetHashCode; the fallback
        /// goes through NativeObject, which returns _inner too.
        /// </summary>
        private nint ThisPtr => (_inner ?? ((global::WinRT.IWinRTObject) this).NativeObject).ThisPtr;

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // The wrapper is stored only if the field is still null. When two threads race, the
            // later CompareExchange leaves the earlier wrapper in place, and reading the field
            // back gives both threads that one instance.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            // As asks the native object for the ICanvasEffect IID; only the first reference stored
            // in the field survives a race.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        /// <summary>
        /// Calls the Make method only while the field is null, so once set, every ICanvasEffect
        /// member reuses the same reference without a new query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            // Reference for the ICanvasImage IID, used by both GetBounds overloads.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            // Reference for the IGraphicsEffect IID, used by the Name property.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        public static unsafe DistantSpecularEffect FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null without touching MarshalInspectable, so
            // FromAbi(IntPtr.Zero) is null. Any nonzero pointer is converted by
            // MarshalInspectable.
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<DistantSpecularEffect>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the given reference for the IDistantSpecularEffect IID and keeps that result as
        /// _inner, not objRef itself.
        /// </summary>
        internal DistantSpecularEffect(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Effects.IDistantSpecularEffectMethods.IID);
        }


        /// <summary>
        /// Compares native pointers, so different wrapper objects over the same native pointer are
        /// equal. Null is treated as IntPtr.Zero: two nulls are equal, while null and a wrapper
        /// with a nonzero pointer are not.
        /// </summary>
        public static bool operator ==(DistantSpecularEffect x, DistantSpecularEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DistantSpecularEffect x, DistantSpecularEffect y) => !(x == y);
        public bool Equals(DistantSpecularEffect other) => this == other;
        /// <summary>
        /// Returns false for null and for any object that is not a DistantSpecularEffect.
        /// </summary>
        public override bool Equals(object obj) => obj is DistantSpecularEffect other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so wrappers that compare equal produce the same hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner directly as the native object the interop layer casts and queries
        /// through.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored survives concurrent creation; the return reads the
            // field so every caller gets that instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {

            // Arguments reach the native ICanvasEffect method unchanged. The first call on any
            // ICanvasEffect member triggers the interface query.
            ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        }
        /// <summary>
        /// Interface-typed calls are routed to the public method, so both entry points share one
        /// path to the native object.
        /// </summary>
        void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            this.InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
        }

        public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {

            // The array comes straight from the ABI helper; the wrapper keeps no copy.
            return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        }
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            return this.GetInvalidRectangles(resourceCreator);
        }

        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {

            // The required source rectangle is worked out on the native side from the five
            // arguments, which pass through untouched.
            return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {
            return this.GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        }

        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {

            // sourceEffects, sourceIndices and sourceBounds are passed along as given, without
            // checks in this method.
            return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        }
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {
            return this.GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        }
        global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision
        {
            get
            {
                // Each get or set of this nullable value is a native call, so the wrapper holds no
                // state for it.
                return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            }

            set
            {
                ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
            }
        }
        /// <summary>
        /// Like BufferPrecision, every get and set goes to the native object through the
        /// ICanvasEffect reference.
        /// </summary>
        System.Boolean global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput
        {
            get
            {
                return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            }

            set
            {
                ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
            }
        }
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {

            // Bounds are returned by the native ICanvasImage method for this resource creator.
            return ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            return this.GetBounds(resourceCreator);
        }

        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {

            // Same as the single-argument overload, but the Matrix3x2 transform is also handed to
            // the native method unchanged.
            return ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        }
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            return this.GetBounds(resourceCreator, transform);
        }

        /// <summary>
        /// The InterfaceTag argument only chooses this overload; default(InterfaceTag) carries no
        /// data.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose()
        {
            // Dispose builds the IDisposable wrapper first if needed, so it does not depend on any
            // earlier member call.
            AsInternal(default).Dispose();
        }
        global::System.String global::Windows.Graphics.Effects.IGraphicsEffect.Name
        {
            get
            {
                // Reads and writes of Name each go through the IGraphicsEffect reference; nothing
                // is stored locally.
                return ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            }

            set
            {
                ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
            }
        }

    bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }


        // ICustomQueryInterface 
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Assigned first because an out parameter must be set on every return path; it remains
            // zero when IInspectable is requested.
            ppv = default;


            this.IsOverridableInterface(iid);

            // NotHandled for IInspectable leaves that interface to the runtime's default handling
            // rather than the native object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is forwarded to the native object. TryAs returns an HRESULT, and any
            // value >= 0, such as S_OK (0), means ppv holds the interface, so the result is
            // Handled. Negative values end in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
