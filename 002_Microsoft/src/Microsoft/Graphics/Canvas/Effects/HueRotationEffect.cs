/*
 * Presents a native Windows Runtime effect object to .NET code as a sealed class whose constructor
 * narrows the given object reference to the class's own interface and keeps it in _inner. Effect,
 * image, disposal and naming members are forwarded to ABI helper methods over that native object.
 * Interface references, the IDisposable wrapper and two runtime dictionaries are each created on
 * first use through a compare-exchange and then reused, so after construction no call order
 * matters. Equality and hashing compare the native pointer from ThisPtr rather than managed
 * references.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
[global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
[global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Microsoft.Graphics.Canvas.Effects.HueRotationEffect))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IHueRotationEffect))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
public sealed partial class HueRotationEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::System.IDisposable, global::Microsoft.Graphics.Canvas.ICanvasImage, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<HueRotationEffect>
{
    /// <summary>
    /// Reference to the native object, narrowed to this class's interface when constructed;
    /// NativeObject returns it, and the lazily built interface references are all queried from it.
    /// </summary>
    private global::WinRT.IObjectReference _inner;

    /// <summary>
    /// IDisposable wrapper created on the first Dispose call; volatile so a reader that sees it
    /// non-null also sees the object the compare-exchange stored.
    /// </summary>
    private volatile global::System.IDisposable _lazy_global__System_IDisposable;

    /// <summary>
    /// Cached references to the native object's ICanvasEffect, ICanvasImage and IGraphicsEffect
    /// interfaces; each is null until its Make method fills it once.
    /// </summary>
    private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;

    private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;

    private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;

    /// <summary>
    /// Dictionary of per-type query results behind IWinRTObject.QueryInterfaceCache; allocated only
    /// when first read.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

    /// <summary>
    /// Dictionary of per-type extra data behind IWinRTObject.AdditionalTypeData; allocated only
    /// when first read.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

    /// <summary>
    /// Native pointer that ==, Equals and GetHashCode treat as this object's identity.
    /// </summary>
    private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

    private global::System.IDisposable Make__lazy_global__System_IDisposable()
    {
        // The null comparand stores the new wrapper only into an empty field; when threads race,
        // each builds a SingleInterfaceOptimizedObject, the first stored one wins, and all of them
        // return that one.
        global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
        return _lazy_global__System_IDisposable;
    }

    private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
    {
        // Queries the native object for the interface whose IID comes from
        // IidStrings.CanvasEffect() and keeps the result only if no other thread has already
        // stored one.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid(IidStrings.CanvasEffect())), null);
        return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
    }

    /// <summary>
    /// All ICanvasEffect members use this property: the interface query runs once, and later reads
    /// return the cached field.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
    private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
    {
        // Same one-time publish, here for the image interface that both GetBounds overloads use.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid(IidStrings.CanvasImage())), null);
        return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
    }

    private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
    private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
    {
        // Same pattern for the interface behind the Name property.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid(IidStrings.GraphicsEffect())), null);
        return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
    }

    private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();
    /// <summary>
    /// Returns null for a zero pointer without calling the marshaler; otherwise MarshalInspectable
    /// produces the managed wrapper for that native object.
    /// </summary>
    public static unsafe HueRotationEffect FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<HueRotationEffect>.FromAbi(thisPtr);

    /// <summary>
    /// Narrows objRef to this class's interface before storing it, so _inner and ThisPtr refer to
    /// that interface's pointer and not to whatever interface objRef carried.
    /// </summary>
    internal unsafe HueRotationEffect(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(IidStrings.HueRotationEffect()));

    /// <summary>
    /// Each null operand becomes a zero pointer, so two distinct wrappers over one native pointer
    /// compare equal. Example: x non-null and y null compare x's non-zero pointer with IntPtr.Zero,
    /// which gives false.
    /// </summary>
    public static global::System.Boolean operator ==(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect x, global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
    public static global::System.Boolean operator !=(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect x, global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect y) => !(x == y);

    /// <summary>
    /// Both Equals overloads reuse ==, so they follow its pointer rule; the object overload is
    /// false for any other type.
    /// </summary>
    public global::System.Boolean Equals(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect other) => this == other;

    public override global::System.Boolean Equals(object obj) => obj is global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect h && this == h;

    /// <summary>
    /// Hashes the pointer that == compares, so wrappers that compare equal also produce equal hash
    /// codes.
    /// </summary>
    public override global::System.Int32 GetHashCode() => ThisPtr.GetHashCode();

    /// <summary>
    /// Reports that the native object can be taken from this wrapper; NativeObject returns _inner
    /// unchanged.
    /// </summary>
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Same null-comparand compare-exchange: a losing thread's dictionary is discarded and the
        // stored one is returned.
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        // Created on first read, mirroring the query cache above.
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
        return _additionalTypeData;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    // Microsoft.Graphics.Canvas.Effects.ICanvasEffect
    public unsafe void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);

    /// <summary>
    /// The explicit ICanvasEffect members call the public ones, so calls through the interface and
    /// through the class reach the ABI helpers by the same route.
    /// </summary>
    unsafe void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
    /// <summary>
    /// Hands the cached ICanvasEffect reference to the ABI helper; the native object fills the
    /// returned array.
    /// </summary>
    public unsafe global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);

    unsafe global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => GetInvalidRectangles(resourceCreator);
    /// <summary>
    /// Passes all five arguments through unchanged; the plural overload below forwards its three
    /// arrays the same way.
    /// </summary>
    public unsafe global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);

    unsafe global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
    public unsafe global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);

    unsafe global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);

    /// <summary>
    /// BufferPrecision and CacheOutput are only explicit members, reachable through an
    /// ICanvasEffect cast; get and set both go to the native object, and the class stores neither
    /// value itself.
    /// </summary>
    unsafe global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }

    /// <summary>
    /// Forwarded like BufferPrecision; the flag is held only by the native object.
    /// </summary>
    unsafe global::System.Boolean global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }

    // Microsoft.Graphics.Canvas.ICanvasImage
    public unsafe global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);

    /// <summary>
    /// Both GetBounds overloads use the cached ICanvasImage reference; the second one also passes
    /// the transform to the native call.
    /// </summary>
    unsafe global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);
    public unsafe global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);

    unsafe global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);
    /// <summary>
    /// The tag argument only picks this overload; the result is the IDisposable wrapper, built on
    /// first use around the native object.
    /// </summary>
    private unsafe global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

    /// <summary>
    /// Dispose goes to that wrapper, not to _inner directly, and the wrapper is created first if
    /// this is the first call.
    /// </summary>
    public unsafe void Dispose() => AsInternal(default).Dispose();

        // Windows.Graphics.Effects.IGraphicsEffect
        unsafe global::System.String global::Windows.Graphics.Effects.IGraphicsEffect.Name { get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect); set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value); }

        /// <summary>
        /// Determines whether the specified interface ID is a overridable interface.
        /// </summary>
        /// <param name="iid">The interface ID.</param>
        private unsafe bool IsOverridableInterface(global::System.Guid iid)
        {
            return default;
        }

        /// <summary>
        /// Lets COM callers that query this managed object get interfaces from the native object
        /// directly.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Assigns ppv before branching, so the out parameter is set on every return.
            ppv = global::System.IntPtr.Zero;
            IsOverridableInterface(iid);
            // IInspectable is left NotHandled, so the default query handling answers it rather
            // than the native object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // TryAs yields an HRESULT; any non-negative value, for example 0, means success,
                // and ppv then holds the native pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                // A negative HRESULT, such as the one for an unsupported interface, hands the
                // query back to the default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
}
}
