/*
 * Wraps a native Microsoft.Graphics.Canvas effect object so .NET code can call it. Each call on
 * the effect, image or graphics-effect interfaces is forwarded to a static ABI helper together
 * with a reference to the native object. The per-interface references for ICanvasEffect,
 * ICanvasImage and IGraphicsEffect are created on first use, as are the IDisposable adapter and
 * the two runtime caches. Each is set up with Interlocked.CompareExchange, so threads racing on
 * the first call all end up with one stored instance. Identity comes from the native pointer:
 * equality and hashing compare ThisPtr, not the managed wrapper. COM interface queries on the
 * wrapper are answered by probing the wrapped native object.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null
namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect))]
      [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IDpiCompensationEffect))]
      [global::WinRT.ObjectReferenceWrapper("_inner")]
public sealed partial class DpiCompensationEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DpiCompensationEffect>
    {
            /// <summary>
            /// Reference to the native object, narrowed in the constructor to the class's default
            /// interface. NativeObject returns it, and every lazily made interface reference and
            /// adapter below is derived from it.
            /// </summary>
            private readonly global::WinRT.IObjectReference _inner;
            /// <summary>
            /// Turns a raw native pointer into a managed wrapper. A zero pointer returns null
            /// without calling the marshaler. Any other pointer is handed to MarshalInspectable,
            /// and its result is cast to this class.
            /// </summary>
            public static global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect FromAbi(global::System.IntPtr thisPtr)
            {
                if (thisPtr == default)
                {
                    return null;
                }

                return (global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect) global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.DpiCompensationEffect>.FromAbi(thisPtr);
            }

            /// <summary>
            /// Queries objRef for the class's default interface by its IID and keeps the returned
            /// reference as _inner. All later interface queries start from this reference, not from
            /// objRef.
            /// </summary>
            internal DpiCompensationEffect(global::WinRT.IObjectReference objRef)
            {
                _inner = objRef.As(IID.IID_global__Microsoft_Graphics_Canvas_Effects_IDpiCompensationEffect);
            }

            /// <summary>
            /// Native pointer that serves as this wrapper's identity for ==, Equals and
            /// GetHashCode. It reads _inner when set; otherwise it reads the pointer of
            /// NativeObject.
            /// </summary>
            private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

            /// <summary>
            /// Holds the IDisposable adapter once it has been built. The field is volatile so that
            /// a thread reading it sees an adapter published by another thread.
            /// </summary>
            private volatile global::System.IDisposable _lazy_global__System_IDisposable;
            private global::System.IDisposable Make__lazy_global__System_IDisposable()
            {
                // The new adapter is stored only if the field is still null. If two threads race,
                // the losing thread's adapter is discarded. Both then return the field, so every
                // caller shares one adapter.
                global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
                return _lazy_global__System_IDisposable;
            }

            /// <summary>
            /// Compares native pointers, with a null operand counted as IntPtr.Zero. Two null
            /// references are therefore equal. Two distinct managed wrappers whose ThisPtr are both
            /// 0x1000 are also equal, while pointers 0x1000 and 0x2000 are not.
            /// </summary>
            public static bool operator ==(DpiCompensationEffect x, DpiCompensationEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
            public static bool operator !=(DpiCompensationEffect x, DpiCompensationEffect y) => !(x == y);
            public bool Equals(DpiCompensationEffect other) => this == other;
            public override bool Equals(object obj) => obj is DpiCompensationEffect other && this == other;
            /// <summary>
            /// Hashes the same ThisPtr that == compares, so wrappers that are equal under ==
            /// produce equal hash codes.
            /// </summary>
            public override int GetHashCode() => ThisPtr.GetHashCode();
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

            /// <summary>
            /// Per-instance map from managed type handle to object reference, handed to the runtime
            /// through IWinRTObject.QueryInterfaceCache. It is built on first access with the same
            /// compare-and-swap used for the IDisposable adapter.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
            {
                // Publishes the new dictionary only if none exists yet. The stored field is
                // returned, so a racing thread's dictionary is dropped rather than replacing one
                // already in use.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Per-instance store of objects keyed by type handle, exposed through
            /// IWinRTObject.AdditionalTypeData and created on first access.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() 
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Cached ICanvasEffect reference. It starts null and is filled on the first use of any
        /// ICanvasEffect member.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            // Queries the native object for ICanvasEffect by IID. The result is stored only if no
            // other thread stored one first, and the stored field is returned either way.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect,
                ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(IID.IID_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }

        /// <summary>
        /// Every ICanvasEffect member below reads this property, so the interface query runs once
        /// per instance instead of once per call.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();

/// <summary>
/// The explicit ICanvasEffect member forwards to the public method, so calls through the interface
/// and calls on the class reach the same ABI helper.
/// </summary>
void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);

/// <summary>
/// Passes the resource creator, source index and rectangle unchanged to the ICanvasEffect ABI
/// helper. No managed state is touched.
/// </summary>
public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);

global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => GetInvalidRectangles(resourceCreator);

/// <summary>
/// Returns the rectangle array produced by the ABI helper as is. No filtering or copying happens
/// here.
/// </summary>
public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);

global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);

/// <summary>
/// Forwards the output rectangle, source effect, source index and source bounds to the ABI helper
/// and returns the rectangle it reports.
/// </summary>
public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);

global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);

/// <summary>
/// Hands sourceEffects, sourceIndices and sourceBounds to the ABI helper as separate arrays. This
/// method does not check their lengths against each other.
/// </summary>
public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);

/// <summary>
/// Exposed only as an explicit ICanvasEffect member, so callers must cast to the interface. Each
/// get and each set is a call into the native object; no managed copy of the value is kept.
/// </summary>
global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }

/// <summary>
/// Like BufferPrecision, this is reachable only through ICanvasEffect, and every read or write goes
/// to the native object.
/// </summary>
bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }

        /// <summary>
        /// Cached ICanvasImage reference, created on the first GetBounds call using the same
        /// compare-and-swap as the ICanvasEffect reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage,
                ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(IID.IID_global__Microsoft_Graphics_Canvas_ICanvasImage), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);

global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);

/// <summary>
/// Bounds of the image without a transform, taken from the native object through the ICanvasImage
/// ABI helper.
/// </summary>
public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);

/// <summary>
/// Same as the overload above, but also passes the Matrix3x2 so the native side can return
/// transformed bounds.
/// </summary>
public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);

        /// <summary>
        /// The InterfaceTag argument only selects this overload by its type parameter. The method
        /// returns the lazily built IDisposable adapter, building it on first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Dispose goes through the adapter wrapping the native reference rather than through
        /// _inner directly. The first call may create that adapter.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// Cached IGraphicsEffect reference, used only by the Name property below.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect,
                ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(IID.IID_global__Windows_Graphics_Effects_IGraphicsEffect), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        /// <summary>
        /// Name is reachable only through IGraphicsEffect. Both get and set call into the native
        /// object.
        /// </summary>
        string global::Windows.Graphics.Effects.IGraphicsEffect.Name { get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect); set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value); }

private bool IsOverridableInterface(in global::System.Guid iid) => false;
/// <summary>
/// Answers COM interface queries made on this wrapper. Supported interfaces are served from the
/// native object, and the rest are left to the runtime.
/// </summary>
global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface([global::System.Runtime.InteropServices.ComAliasName("System.Guid")]ref global::System.Guid iid, out global::System.IntPtr ppv)
{
    // ppv is zeroed first so that the IInspectable branch returns NotHandled with an empty
    // pointer.
    ppv = default;
    var isOverridableInterface = IsOverridableInterface(in iid);

    // IInspectable is left NotHandled, so the runtime's own handling of it applies and the query
    // is not sent to the native object.
    if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }

    // TryAs returns an HRESULT, and any value of 0 or above means success. In that case ppv holds
    // the native interface pointer and the query is reported as Handled.
    if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }

    // Interfaces the native object does not provide are reported as NotHandled.
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}
    }
}
