/*
 * Presents a native DisplacementMapEffect object to .NET through C#/WinRT. _inner holds its
 * IDisplacementMapEffect reference. The ICanvasEffect, ICanvasImage, IGraphicsEffect and
 * IDisposable members each call through their own interface reference queried from _inner. Each
 * such reference is built on first use and published with Interlocked.CompareExchange, so racing
 * threads share one instance. Wrapper equality and hashing follow the native interface pointer.
 * COM queries from the runtime are delegated to the wrapped native object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using Windows.Foundation;
using Windows.Graphics.Effects;
using WinRT;
using WinRT.Interop;

namespace Microsoft.Graphics.Canvas.Effects;

[WindowsRuntimeType("Microsoft.Graphics.Canvas")]
[WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.DisplacementMapEffect))]
[ProjectedRuntimeClass(typeof(IDisplacementMapEffect))]
[ObjectReferenceWrapper("_inner")]
public sealed partial class DisplacementMapEffect : ICanvasEffect, IGraphicsEffect, IGraphicsEffectSource, ICanvasImage, IDisposable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<DisplacementMapEffect>
{
    /// <summary>
    /// Assigned once by the constructor and exposed as NativeObject; all lazily derived interface
    /// references come from it.
    /// </summary>
    private IObjectReference _inner;
    /// <summary>
    /// Each volatile field starts null and is filled at most once by its lazy getter; volatile
    /// makes a reference written on one thread visible to the others.
    /// </summary>
    private volatile IDisposable lazyDisposable;
    private volatile IObjectReference canvasEffectObjRef;
    private volatile IObjectReference canvasImageObjRef;
    private volatile IObjectReference graphicsEffectObjRef;
    /// <summary>
    /// Dictionaries that C#/WinRT reads through IWinRTObject; both are allocated on first access
    /// with the same compare-and-swap publishing.
    /// </summary>
    private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> queryInterfaceCache;
    private volatile ConcurrentDictionary<RuntimeTypeHandle, object> additionalTypeData;

    /// <summary>
    /// Identity used by ==, Equals and GetHashCode: the IDisplacementMapEffect interface pointer
    /// queried in the constructor.
    /// </summary>
    private IntPtr ThisPtr
    {
        get
        {
            if (_inner != null)
            {
                return _inner.ThisPtr;
            }
            return ((IWinRTObject)this).NativeObject.ThisPtr;
        }
    }

    private IDisposable MakeLazyDisposable()
    {
        // When several threads arrive together, CompareExchange keeps only the first wrapper
        // stored. Returning the field, not the new object, makes every caller dispose through that
        // one wrapper.
        Interlocked.CompareExchange(ref lazyDisposable, (IDisposable)(object)new SingleInterfaceOptimizedObject(typeof(IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
        return lazyDisposable;
    }

    private IObjectReference MakeCanvasEffectObjRef()
    {
        // Asks the native object for ICanvasEffect. A losing thread's query result is discarded,
        // and reading the field back gives it the reference the winner stored.
        Interlocked.CompareExchange(ref canvasEffectObjRef, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.ICanvasEffect())), null);
        return canvasEffectObjRef;
    }

    private IObjectReference CanvasEffectObjRef
    {
        // A lock-free read; the native query happens only while the field is still null.
        get { return canvasEffectObjRef ?? MakeCanvasEffectObjRef(); }
    }

    private IObjectReference MakeCanvasImageObjRef()
    {
        Interlocked.CompareExchange(ref canvasImageObjRef, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.ICanvasImage())), null);
        return canvasImageObjRef;
    }

    private IObjectReference CanvasImageObjRef
    {
        get { return canvasImageObjRef ?? MakeCanvasImageObjRef(); }
    }

    private IObjectReference MakeGraphicsEffectObjRef()
    {
        Interlocked.CompareExchange(ref graphicsEffectObjRef, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.IGraphicsEffect())), null);
        return graphicsEffectObjRef;
    }

    private IObjectReference GraphicsEffectObjRef
    {
        get { return graphicsEffectObjRef ?? MakeGraphicsEffectObjRef(); }
    }

    public static DisplacementMapEffect FromAbi(IntPtr thisPtr)
    {
        // A zero ABI pointer maps to null rather than to an empty wrapper.
        if (thisPtr == IntPtr.Zero)
        {
            return null;
        }
        return MarshalInspectable<DisplacementMapEffect>.FromAbi(thisPtr);
    }

    internal DisplacementMapEffect(IObjectReference objRef)
    {
        // Narrows the supplied reference to IDisplacementMapEffect so that ThisPtr is the same
        // interface pointer across instances.
        _inner = objRef.As(new Guid(IidStrings.IDisplacementMapEffect()));
    }

    public static bool operator ==(DisplacementMapEffect x, DisplacementMapEffect y)
    {
        // Equality follows the native pointer, so separate wrappers of one native object compare
        // equal. Null is treated as IntPtr.Zero, making null == null true.
        return ((object)x != null ? x.ThisPtr : IntPtr.Zero) == ((object)y != null ? y.ThisPtr : IntPtr.Zero);
    }

    public static bool operator !=(DisplacementMapEffect x, DisplacementMapEffect y)
    {
        return !(x == y);
    }

    public bool Equals(DisplacementMapEffect other)
    {
        return this == other;
    }

    public override bool Equals(object obj)
    {
        var effect = obj as DisplacementMapEffect;
        // Objects of other types cast to null and return false here before any pointer comparison.
        return (object)effect != null && this == effect;
    }

    public override int GetHashCode()
    {
        // Hashes the same pointer that == compares, keeping equal wrappers in the same hash
        // bucket.
        return ThisPtr.GetHashCode();
    }

    bool IWinRTObject.HasUnwrappableNativeObject
    {
        get { return true; }
    }

    IObjectReference IWinRTObject.NativeObject
    {
        get { return _inner; }
    }

    private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
    {
        Interlocked.CompareExchange(ref queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
        return queryInterfaceCache;
    }

    ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache
    {
        get { return queryInterfaceCache ?? MakeQueryInterfaceCache(); }
    }

    private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        Interlocked.CompareExchange(ref additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
        return additionalTypeData;
    }

    ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData
    {
        get { return additionalTypeData ?? MakeAdditionalTypeData(); }
    }

    public void InvalidateSourceRectangle(
        ICanvasResourceCreatorWithDpi? resourceCreator,
        uint sourceIndex,
        Rect invalidRectangle)
    {
        // Uses the ICanvasEffect reference created on first use. The explicit interface member
        // below forwards here, so both entry points share this path.
        global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(CanvasEffectObjRef, resourceCreator, sourceIndex, invalidRectangle);
    }

    void ICanvasEffect.InvalidateSourceRectangle(ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, Rect invalidRectangle)
    {
        InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
    }

    public Rect[]? GetInvalidRectangles(ICanvasResourceCreatorWithDpi? resourceCreator)
    {
        // Whatever native code returns, including null, flows back through the explicit
        // ICanvasEffect member unchanged.
        return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(CanvasEffectObjRef, resourceCreator);
    }

    Rect[] ICanvasEffect.GetInvalidRectangles(ICanvasResourceCreatorWithDpi resourceCreator)
    {
        return GetInvalidRectangles(resourceCreator);
    }

    public Rect GetRequiredSourceRectangle(
        ICanvasResourceCreatorWithDpi resourceCreator,
        Rect outputRectangle,
        ICanvasEffect sourceEffect,
        uint sourceIndex,
        Rect sourceBounds)
    {
        return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(CanvasEffectObjRef, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
    }

    Rect ICanvasEffect.GetRequiredSourceRectangle(ICanvasResourceCreatorWithDpi resourceCreator, Rect outputRectangle, ICanvasEffect sourceEffect, uint sourceIndex, Rect sourceBounds)
    {
        return GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
    }

    public Rect[] GetRequiredSourceRectangles(
        ICanvasResourceCreatorWithDpi? resourceCreator,
        Rect outputRectangle,
        ICanvasEffect[] sourceEffects,
        uint[] sourceIndices,
        Rect[] sourceBounds)
    {
        // The three parallel arrays are passed on as received; their lengths are not compared on
        // the managed side.
        return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(CanvasEffectObjRef, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
    }

    Rect[] ICanvasEffect.GetRequiredSourceRectangles(ICanvasResourceCreatorWithDpi resourceCreator, Rect outputRectangle, ICanvasEffect[] sourceEffects, uint[] sourceIndices, Rect[] sourceBounds)
    {
        return GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
    }

    CanvasBufferPrecision? ICanvasEffect.BufferPrecision
    {
        // Each get and set is a native call; nothing is cached in the wrapper.
        get { return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(CanvasEffectObjRef); }
        set { global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(CanvasEffectObjRef, value); }
    }

    bool ICanvasEffect.CacheOutput
    {
        get { return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(CanvasEffectObjRef); }
        set { global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(CanvasEffectObjRef, value); }
    }

    public Rect GetBounds(ICanvasResourceCreator resourceCreator)
    {
        // Calls through the ICanvasImage reference, a separate native interface from the effect
        // methods.
        return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(CanvasImageObjRef, resourceCreator);
    }

    Rect ICanvasImage.GetBounds(ICanvasResourceCreator resourceCreator)
    {
        return GetBounds(resourceCreator);
    }

    public Rect GetBounds(ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform)
    {
        // Same route as the overload above, with the transform passed through to the native call.
        return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(CanvasImageObjRef, resourceCreator, transform);
    }

    Rect ICanvasImage.GetBounds(ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform)
    {
        return GetBounds(resourceCreator, transform);
    }

    private IDisposable AsInternal(InterfaceTag<IDisposable> tag)
    {
        // The tag's value is never read; it only selects this overload. The lazily created
        // disposable wrapper is returned.
        return lazyDisposable ?? MakeLazyDisposable();
    }

    public void Dispose()
    {
        // Disposal reaches the native object's IDisposable interface through the shared lazy
        // wrapper.
        AsInternal(new InterfaceTag<IDisposable>()).Dispose();
    }

    string? IGraphicsEffect.Name
    {
        // Name is read and written on the IGraphicsEffect reference, which is created on first use
        // like the others.
        get { return global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(GraphicsEffectObjRef); }
        set { global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(GraphicsEffectObjRef, value); }
    }
    private bool IsOverridableInterface(in Guid iid)
    {
        return false;
    }
    /// <summary>
    /// ppv is cleared up front so every return leaves it defined. IInspectable stays NotHandled for
    /// the runtime to answer. Any other IID counts as Handled only when TryAs returns a
    /// non-negative HRESULT, meaning the native object produced the interface in ppv.
    /// </summary>
    CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
    {
        ppv = default;
        this.IsOverridableInterface(iid);
        if (InterfaceIIDs.IInspectable_IID == iid) return CustomQueryInterfaceResult.NotHandled;
        if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) return CustomQueryInterfaceResult.Handled;
        return CustomQueryInterfaceResult.NotHandled;
    }
}
