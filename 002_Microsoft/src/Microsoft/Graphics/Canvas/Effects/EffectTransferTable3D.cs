/*
 * Wraps a native Windows Runtime object so managed code can compare, hash, dispose and cast it. An
 * instance is built either by FromAbi, which turns a raw pointer into a managed instance, or by
 * the internal constructor, which queries the given reference for the class interface and keeps
 * the result in _inner. Equality, hashing and interface queries all read that one reference. The
 * query-interface cache, the extra type data and the IDisposable wrapper are each created on first
 * use and then shared by later calls.
 */
#pragma warning disable 0108
#pragma warning disable 0169
#pragma warning disable 1591
namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IEffectTransferTable3D))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class EffectTransferTable3D : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<EffectTransferTable3D>
    {
        /// <summary>
        /// Class-interface reference set by the constructor and read by equality, hashing, Dispose
        /// and interface queries.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// IDisposable wrapper built on first Dispose; volatile so other threads see the stored
        /// value.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;


        public static global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D FromAbi(nint thisPtr)
        {
            // A zero pointer gives a null reference instead of a wrapper around nothing.
            if (thisPtr == default) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D>.FromAbi(thisPtr);
        }


        internal EffectTransferTable3D(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for this class's interface ID and keeps the resulting reference, not
            // objRef itself.
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D.IID);
        }

        public static bool operator ==(EffectTransferTable3D x, EffectTransferTable3D y)
        {
            // Identity is the native pointer: two wrappers around the same pointer are equal, and
            // null counts as a zero pointer, so two nulls compare equal.
            return (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        }

        public static bool operator !=(EffectTransferTable3D x, EffectTransferTable3D y)
        {
            return !(x == y);
        }

        public bool Equals(EffectTransferTable3D other)
        {
            return this == other;
        }

        public override bool Equals(object obj) => obj is EffectTransferTable3D that && this == that;

        /// <summary>
        /// Hashes the same pointer that == compares, so equal instances give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = true;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only if the field is still null, so racing
            // threads all return the one that was stored and any other is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // The same race-safe lazy creation as the query-interface cache, here for per-type
            // extra data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        global::System.IDisposable AsInternal(global::Microsoft.Graphics.Canvas.Effects.EffectTransferTable3D.InterfaceTag<global::System.IDisposable> _)
        {
            // The tag argument only selects this overload, and callers pass default.
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // A racing thread's wrapper is dropped if another was stored first, and the stored one
            // is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Disposal goes to the native object through the cached IDisposable wrapper.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
    
            IsOverridableInterface(iid);
            // IInspectable is left to the runtime's default handling.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // Any other interface ID is queried on the native object, and a non-negative HRESULT
            // means ppv now holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
