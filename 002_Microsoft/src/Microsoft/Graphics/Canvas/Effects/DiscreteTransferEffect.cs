/*
 * Presents a native DiscreteTransferEffect object to .NET through C#/WinRT. _inner holds the
 * object's IDiscreteTransferEffect reference, and the ICanvasEffect, ICanvasImage, IGraphicsEffect
 * and IDisposable members each call through a separate interface reference derived from it. Each
 * derived reference is created on first use by a Make* helper that publishes it with
 * Interlocked.CompareExchange, so threads racing on a first call end up sharing one instance.
 * Equality and hashing use the native interface pointer, not managed identity. COM queries from
 * the runtime are answered by asking the wrapped native object for the requested interface.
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
[WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.DiscreteTransferEffect))]
[ProjectedRuntimeClass(typeof(IDiscreteTransferEffect))]
[ObjectReferenceWrapper("_inner")]
public sealed partial class DiscreteTransferEffect : ICanvasEffect, IGraphicsEffect, IGraphicsEffectSource, ICanvasImage, IDisposable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<DiscreteTransferEffect>
{
    /// <summary>
    /// Set once in the constructor and returned as NativeObject; every other interface reference in
    /// this class is queried from it.
    /// </summary>
    private IObjectReference _inner;
    /// <summary>
    /// Each volatile field below starts null and is filled once by its Make* helper or lazy getter;
    /// volatile lets a reference stored by one thread be seen by readers on other threads.
    /// </summary>
    private volatile IDisposable lazyDisposable;
    private volatile IObjectReference canvasEffectObjRef;
    private volatile IObjectReference canvasImageObjRef;
    private volatile IObjectReference graphicsEffectObjRef;
    /// <summary>
    /// Caches that C#/WinRT reads through IWinRTObject; both are created on first access in the
    /// same race-tolerant way as the interface references.
    /// </summary>
    private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> queryInterfaceCache;
    private volatile ConcurrentDictionary<RuntimeTypeHandle, object> additionalTypeData;

    /// <summary>
    /// Pointer used by ==, Equals and GetHashCode; it is the IDiscreteTransferEffect interface
    /// pointer obtained in the constructor.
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
        // Only the first thread to reach this stores its wrapper. A thread that loses the race
        // drops the wrapper it built, and both return the stored field, so every caller disposes
        // through the same object.
        Interlocked.CompareExchange(ref lazyDisposable, (IDisposable)(object)new SingleInterfaceOptimizedObject(typeof(IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
        return lazyDisposable;
    }

    private IObjectReference MakeCanvasEffectObjRef()
    {
        // Queries the native object for ICanvasEffect. If two threads race, the compare against
        // null keeps the first stored reference. Reading the field back, rather than returning the
        // local query result, hands the winner to both threads.
        Interlocked.CompareExchange(ref canvasEffectObjRef, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.ICanvasEffect())), null);
        return canvasEffectObjRef;
    }

    private IObjectReference CanvasEffectObjRef
    {
        // Reads the field without locking; only a null read pays for the native query.
        get { return canvasEffectObjRef ?? MakeCanvasEffectObjRef(); }
    }

    private IObjectReference MakeCanvasImageObjRef()
    {
        // Same publish-once pattern, for the ICanvasImage interface used by both GetBounds
        // overloads.
        Interlocked.CompareExchange(ref canvasImageObjRef, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.ICanvasImage())), null);
        return canvasImageObjRef;
    }

    private IObjectReference CanvasImageObjRef
    {
        get { return canvasImageObjRef ?? MakeCanvasImageObjRef(); }
    }

    private IObjectReference MakeGraphicsEffectObjRef()
    {
        // Same publish-once pattern, for the IGraphicsEffect interface behind the Name property.
        Interlocked.CompareExchange(ref graphicsEffectObjRef, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new Guid(IidStrings.IGraphicsEffect())), null);
        return graphicsEffectObjRef;
    }

    private IObjectReference GraphicsEffectObjRef
    {
        get { return graphicsEffectObjRef ?? MakeGraphicsEffectObjRef(); }
    }

    public static DiscreteTransferEffect FromAbi(IntPtr thisPtr)
    {
        // A zero ABI pointer yields null instead of a wrapper around nothing.
        if (thisPtr == IntPtr.Zero)
        {
            return null;
        }
        return MarshalInspectable<DiscreteTransferEffect>.FromAbi(thisPtr);
    }

    internal DiscreteTransferEffect(IObjectReference objRef)
    {
        // Queries the supplied reference for IDiscreteTransferEffect, so ThisPtr is the same
        // interface on every instance and pointers compare like for like.
        _inner = objRef.As(new Guid(IidStrings.IDiscreteTransferEffect()));
    }

    public static bool operator ==(DiscreteTransferEffect x, DiscreteTransferEffect y)
    {
        // Two distinct wrappers over the same native object are equal here. A null operand counts
        // as IntPtr.Zero, so null == null is true.
        return ((object)x != null ? x.ThisPtr : IntPtr.Zero) == ((object)y != null ? y.ThisPtr : IntPtr.Zero);
    }

    public static bool operator !=(DiscreteTransferEffect x, DiscreteTransferEffect y)
    {
        return !(x == y);
    }

    public bool Equals(DiscreteTransferEffect other)
    {
        return this == other;
    }

    public override bool Equals(object obj)
    {
        var effect = obj as DiscreteTransferEffect;
        // The cast gives null for any other type, and the explicit check then returns false
        // instead of comparing this wrapper's pointer against zero.
        return (object)effect != null && this == effect;
    }

    public override int GetHashCode()
    {
        // Hashes the same pointer that == compares, so equal wrappers produce equal hash codes.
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
        // Runs on the lazily obtained ICanvasEffect reference. The explicit interface member below
        // forwards here, so both call paths share one route to native code.
        global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(CanvasEffectObjRef, resourceCreator, sourceIndex, invalidRectangle);
    }

    void ICanvasEffect.InvalidateSourceRectangle(ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, Rect invalidRectangle)
    {
        InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
    }

    public Rect[]? GetInvalidRectangles(ICanvasResourceCreatorWithDpi? resourceCreator)
    {
        // The nullable return is passed through unchanged by the explicit ICanvasEffect member.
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
        // The three parallel arrays go to the native method as given; nothing on the managed side
        // compares their lengths.
        return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(CanvasEffectObjRef, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
    }

    Rect[] ICanvasEffect.GetRequiredSourceRectangles(ICanvasResourceCreatorWithDpi resourceCreator, Rect outputRectangle, ICanvasEffect[] sourceEffects, uint[] sourceIndices, Rect[] sourceBounds)
    {
        return GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
    }

    CanvasBufferPrecision? ICanvasEffect.BufferPrecision
    {
        // Both accessors call native code every time; the wrapper keeps no copy of the value.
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
        // Goes through the ICanvasImage reference, a different native interface from the effect
        // methods above.
        return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(CanvasImageObjRef, resourceCreator);
    }

    Rect ICanvasImage.GetBounds(ICanvasResourceCreator resourceCreator)
    {
        return GetBounds(resourceCreator);
    }

    public Rect GetBounds(ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform)
    {
        return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(CanvasImageObjRef, resourceCreator, transform);
    }

    Rect ICanvasImage.GetBounds(ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform)
    {
        return GetBounds(resourceCreator, transform);
    }

    private IDisposable AsInternal(InterfaceTag<IDisposable> tag)
    {
        // The tag argument only selects this overload by its type. The result is the lazily
        // created disposable wrapper.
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
        get { return global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(GraphicsEffectObjRef); }
        set { global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(GraphicsEffectObjRef, value); }
    }
    private bool IsOverridableInterface(in Guid iid)
    {
        return false;
    }
    /// <summary>
    /// ppv is cleared first so it is defined on every return path. IInspectable is left NotHandled
    /// so the runtime answers that query itself. Any other IID is handled only when TryAs returns a
    /// non-negative HRESULT, meaning the native object supplied the interface in ppv.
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
