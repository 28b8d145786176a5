/*
 * Wraps a native font face object so managed code can compare, hash, dispose and interface-cast
 * it. Each instance holds one native reference in _inner. Identity, equality and hashing all use
 * that reference's raw pointer, so two wrappers over the same native object compare equal. The
 * Dispose wrapper, the interface cache and the type-data store are each created on first use and
 * published with Interlocked.CompareExchange, so concurrent first calls agree on a single object.
 * Interface queries from the runtime go to the native object, except IInspectable, which is left
 * to the default handling.
 */
#nullable enable

namespace Microsoft.Graphics.Canvas.Text
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.Microsoft.Graphics.Canvas.Text.CanvasFontFace))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Text.ICanvasFontFace))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class CanvasFontFace : global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasFontFace>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached IDisposable view of the native object; it stays null until Dispose first runs,
        /// and it is volatile so another thread reading it sees the published wrapper.
        /// </summary>
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;

        /// <summary>
        /// Raw native pointer behind _inner; it is the identity that ==, Equals and GetHashCode
        /// rely on.
        /// </summary>
        private nint ThisPtr => (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // If two threads race, only the first wrapper is stored; the losing thread's wrapper
            // is dropped, and both threads return the stored one read on the next line.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        public static new global::Microsoft.Graphics.Canvas.Text.CanvasFontFace FromAbi(nint thisPtr)
        {
            // A zero pointer maps to a null wrapper instead of reaching the marshaller.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the incoming reference for this class's default interface and keeps only that
        /// result, so ThisPtr is that interface's pointer.
        /// </summary>
        internal CanvasFontFace(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasFontFace.IID);
        /// <summary>
        /// Null-safe: a null side contributes pointer 0, so two nulls are equal and null never
        /// equals a live wrapper.
        /// </summary>
        public static bool operator ==(CanvasFontFace x, CanvasFontFace y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(CanvasFontFace x, CanvasFontFace y) => !(x == y);
        public bool Equals(CanvasFontFace other) => this == other;
        public override bool Equals(object obj) => obj is CanvasFontFace that && this == that;
        /// <summary>
        /// Consistent with ==, since equal wrappers share one pointer and therefore one hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Dispose reaches the native object through the cached IDisposable wrapper, which is
        /// created on the first call.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            this.IsOverridableInterface(iid);
            // IInspectable requests are returned as NotHandled so the runtime answers them itself
            // rather than the native object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is asked of the native object; a non-negative HRESULT means ppv now
            // holds that interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
