/*
 * Exposes a native Microsoft.Graphics.Canvas effect object to .NET code. It keeps one reference to
 * the native object and forwards every ICanvasEffect, ICanvasImage and IGraphicsEffect member to
 * static ABI helpers. The reference for each interface is queried once per instance, the first
 * time one of its members is used, and cached in a volatile field. The IDisposable adapter and the
 * two caches the runtime reads are built on demand in the same way. Interlocked.CompareExchange
 * makes concurrent first calls agree on one stored instance. Two wrappers count as equal when they
 * hold the same native pointer, and COM queries on the wrapper are served by the native object.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null
namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect))]
      [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IEdgeDetectionEffect))]
      [global::WinRT.ObjectReferenceWrapper("_inner")]
public sealed partial class EdgeDetectionEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<EdgeDetectionEffect>
    {
            /// <summary>
            /// Native reference narrowed to the class's default interface. NativeObject returns it,
            /// and every per-interface reference and adapter in this class is derived from it.
            /// </summary>
            private readonly global::WinRT.IObjectReference _inner;
            /// <summary>
            /// Builds a managed wrapper from a raw pointer. A zero pointer short-circuits to null;
            /// otherwise MarshalInspectable produces the object, which is cast to this class.
            /// </summary>
            public static global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect FromAbi(global::System.IntPtr thisPtr)
            {
                if (thisPtr == default)
                {
                    return null;
                }

                return (global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect) global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.EdgeDetectionEffect>.FromAbi(thisPtr);
            }

            /// <summary>
            /// Asks objRef for the default interface by IID and stores the result. That stored
            /// reference is what every later interface query starts from.
            /// </summary>
            internal EdgeDetectionEffect(global::WinRT.IObjectReference objRef)
            {
                _inner = objRef.As(IID.IID_global__Microsoft_Graphics_Canvas_Effects_IEdgeDetectionEffect);
            }

            /// <summary>
            /// Pointer that defines identity for equality and hashing. It comes from _inner when
            /// set, otherwise from NativeObject.
            /// </summary>
            private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

            /// <summary>
            /// Shared IDisposable adapter. It stays null until Dispose first needs it, and is
            /// volatile so a value published by one thread is seen by others.
            /// </summary>
            private volatile global::System.IDisposable _lazy_global__System_IDisposable;
            private global::System.IDisposable Make__lazy_global__System_IDisposable()
            {
                // Builds an adapter over the native reference and stores it only if the field is
                // still null. A thread that loses the race throws its adapter away and returns the
                // stored one.
                global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
                return _lazy_global__System_IDisposable;
            }

            /// <summary>
            /// Null on either side counts as IntPtr.Zero, so null == null is true. Otherwise the
            /// result depends only on the native pointers: two wrappers around pointer 0x1000 are
            /// equal even as different managed objects.
            /// </summary>
            public static bool operator ==(EdgeDetectionEffect x, EdgeDetectionEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
            public static bool operator !=(EdgeDetectionEffect x, EdgeDetectionEffect y) => !(x == y);
            public bool Equals(EdgeDetectionEffect other) => this == other;
            public override bool Equals(object obj) => obj is EdgeDetectionEffect other && this == other;
            /// <summary>
            /// Uses the same ThisPtr as ==, so equal wrappers hash alike and can share dictionary
            /// keys.
            /// </summary>
            public override int GetHashCode() => ThisPtr.GetHashCode();
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

            /// <summary>
            /// Map from type handle to object reference that the runtime reads through
            /// IWinRTObject.QueryInterfaceCache. It is built only when first requested.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
            {
                // Stores the new dictionary only if none is present and returns the stored one, so
                // racing callers all share a single dictionary.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Store of objects keyed by type handle, handed to the runtime through
            /// IWinRTObject.AdditionalTypeData and created lazily.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() 
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// ICanvasEffect reference. It stays null until one of the effect members below first needs
        /// it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            // Performs the IID query on the native object and publishes the result only if the
            // field is still empty. The stored field is returned, so every caller uses the same
            // reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect,
                ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(IID.IID_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }

        /// <summary>
        /// Single entry point for the effect members. After the first call it returns the cached
        /// reference without querying again.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();

/// <summary>
/// Interface-typed calls are sent to the public method, so both routes share one implementation.
/// </summary>
void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);

/// <summary>
/// Sends the resource creator, source index and invalid rectangle to the native effect through the
/// ABI helper.
/// </summary>
public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);

global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => GetInvalidRectangles(resourceCreator);

/// <summary>
/// The rectangle array comes straight from the ABI helper and is returned without changes.
/// </summary>
public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);

global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);

/// <summary>
/// Returns the source rectangle the native effect computes from the output rectangle, source
/// effect, index and bounds.
/// </summary>
public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);

global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);

/// <summary>
/// The three source arrays travel to the ABI helper as given. Matching their lengths is not done in
/// this method.
/// </summary>
public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);

/// <summary>
/// Available only after casting to ICanvasEffect. Reads and writes each go to the native object,
/// and nothing is cached on the managed side.
/// </summary>
global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }

/// <summary>
/// Another explicit-only ICanvasEffect property; its value lives in the native object and is not
/// kept here.
/// </summary>
bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }

        /// <summary>
        /// ICanvasImage reference, filled on the first GetBounds call.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            // Queries the native object for ICanvasImage and keeps the first result that gets
            // stored, returning the field.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage,
                ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(IID.IID_global__Microsoft_Graphics_Canvas_ICanvasImage), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);

global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);

/// <summary>
/// Asks the native image for its bounds without applying a transform.
/// </summary>
public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);

/// <summary>
/// Passes the transform along with the resource creator so the native side can return transformed
/// bounds.
/// </summary>
public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);

        /// <summary>
        /// The tag argument exists only to pick this overload. The method returns the IDisposable
        /// adapter, creating it if this is the first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Dispose is delegated to the adapter over the native reference rather than to _inner
        /// directly, and the first call may build that adapter.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// IGraphicsEffect reference, used only by the Name property.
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
        /// Both the getter and the setter of Name cross into the native object; the property is
        /// reachable only through IGraphicsEffect.
        /// </summary>
        string global::Windows.Graphics.Effects.IGraphicsEffect.Name { get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect); set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value); }

private bool IsOverridableInterface(in global::System.Guid iid) => false;
/// <summary>
/// Handles COM interface requests on the wrapper by asking the native object for the requested
/// interface.
/// </summary>
global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface([global::System.Runtime.InteropServices.ComAliasName("System.Guid")]ref global::System.Guid iid, out global::System.IntPtr ppv)
{
    // ppv is zeroed before any check, so the IInspectable branch returns with an empty pointer.
    ppv = default;
    var isOverridableInterface = IsOverridableInterface(in iid);

    // IInspectable is reported as NotHandled, leaving the runtime to handle it instead of the
    // native object.
    if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }

    // A non-negative HRESULT from TryAs means the native object supports the interface. ppv then
    // holds its pointer and the result is Handled.
    if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }

    // When TryAs reports failure, the request is returned as NotHandled.
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}
    }
}
