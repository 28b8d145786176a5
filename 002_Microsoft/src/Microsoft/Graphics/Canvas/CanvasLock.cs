/*
 * Wraps a native Windows Runtime lock object in a managed class whose only public operations are
 * disposal and identity comparison. The constructor narrows the incoming reference once and stores
 * it in _inner, which every other member reads. The IDisposable view and the two dictionaries the
 * runtime uses are created on first use and published with compare-and-swap, so concurrent callers
 * share one instance of each.
 */
#pragma warning disable 0168 // Warning CS0168: The variable 'ex' is declared but never used
#pragma warning disable 0169 // Warning CS0169: The field 'x' is never used
#pragma warning disable 0414 // Warning CS0414: The field 'x' is assigned but its value is never used 
#pragma warning disable 0649 // Warning CS0649: Field 'x' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Warning CS8305: Type 'x' is for evaluation purposes only and is subject to change or removal in future updates.
#pragma warning disable CA1416
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;

namespace Microsoft.Graphics.Canvas
{
    [WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasLock))]
    [ProjectedRuntimeClass(typeof(ICanvasLock))]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class CanvasLock : IDisposable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<CanvasLock>
    {
        private IObjectReference _inner;
        /// <summary>
        /// Filled on the first Dispose call; volatile so a value stored by one thread is seen by
        /// the others.
        /// </summary>
        private volatile IDisposable _lazy_global__System_IDisposable;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private IDisposable Make__lazy_global__System_IDisposable()
        {
            // If two threads race, only the first CompareExchange stores its wrapper; the other
            // object is dropped and both return the stored field.
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (IDisposable)(object)new SingleInterfaceOptimizedObject(typeof(IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        public static CanvasLock FromAbi(IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper, so a native null comes back as a
            // managed null.
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<CanvasLock>.FromAbi(thisPtr);
        }

        internal CanvasLock(IObjectReference objRef)
        {
            // Re-queries objRef for the interface whose IID the string helper supplies; _inner
            // holds that narrowed reference, not objRef itself.
            _inner = objRef.As(new Guid(IidStrings.CanvasLock()));
        }

        /// <summary>
        /// Identity is the native interface pointer: two wrappers over the same pointer are equal,
        /// and null maps to IntPtr.Zero, so two nulls compare equal while null and a live object do
        /// not.
        /// </summary>
        public static bool operator ==(CanvasLock x, CanvasLock y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(CanvasLock x, CanvasLock y) => !(x == y);

        public bool Equals(CanvasLock other) => this == other;

        public override bool Equals(object obj) => obj is CanvasLock other && this == other;

        /// <summary>
        /// Hashes the same pointer the equality operator compares, which keeps Equals and
        /// GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        IObjectReference IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private IDisposable AsInternal(InterfaceTag<IDisposable> tag)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }

        public void Dispose()
        {
            // Forwards to the IDisposable view of the native object built by
            // Make__lazy_global__System_IDisposable, so each call reaches the native side.
            AsInternal(new InterfaceTag<IDisposable>()).Dispose();
        }

        private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is left NotHandled so the runtime answers it itself;
            // IsOverridableInterface returns false here, so no other IID takes that path.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
                return CustomQueryInterfaceResult.NotHandled;
            // Any other IID is queried on the native object; a non-negative HRESULT means success,
            // and ppv then holds the returned pointer.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return CustomQueryInterfaceResult.Handled;
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore CA1416
#pragma warning restore 0108
#pragma warning restore 0105
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8305
