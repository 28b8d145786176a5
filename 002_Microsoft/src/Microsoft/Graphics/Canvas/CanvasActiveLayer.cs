/*
 * Wraps a native active-layer object from the Microsoft.Graphics.Canvas runtime for managed code.
 * Identity, equality and disposal all go through the single native reference held in _inner.
 * Interface queries from the runtime are answered by asking that same native reference. Two
 * per-instance dictionaries are created lazily and handed to the WinRT runtime through
 * IWinRTObject. Instances come from FromAbi or the internal constructor taking an existing object
 * reference.
 */
using ABI.Microsoft.Graphics.Canvas;
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using WinRT;
using WinRT.Interop;

namespace Microsoft.Graphics.Canvas
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasActiveLayer))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasActiveLayer))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasActiveLayer : global::WinRT.IWinRTObject, IEquatable<CanvasActiveLayer>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IDisposable
    {
        /// <summary>
        /// Reference to the native object, already queried for the ICanvasActiveLayer interface.
        /// Every other member reads through it, so it must be set before any of them runs.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Raw native interface pointer that serves as this object's identity for equality and
        /// hashing; when _inner is set it is read directly.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Built on the first Dispose. CompareExchange stores the new wrapper only if the field is
        /// still null, so racing threads all return whichever wrapper was stored first and the rest
        /// are dropped. The wrapper presents the same native reference as IDisposable.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable() { _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null); return _lazy_global__System_IDisposable; }
        /// <summary>
        /// A zero pointer maps to null; any other pointer is turned into a managed
        /// CanvasActiveLayer by MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasActiveLayer FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.FromAbi(thisPtr);
        internal CanvasActiveLayer(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the ICanvasActiveLayer interface and keeps that result rather
            // than objRef itself.
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasActiveLayerMethods.IID);
        }
        /// <summary>
        /// Equality compares native pointers, not managed instances, so two wrappers around the
        /// same pointer, say 0x1000, are equal. Null counts as pointer zero: null == null is true,
        /// and null == a live wrapper is false.
        /// </summary>
        public static bool operator ==(CanvasActiveLayer x, CanvasActiveLayer y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(CanvasActiveLayer x, CanvasActiveLayer y) => !(x == y);
        public bool Equals(CanvasActiveLayer other) => this == other;
        public override bool Equals(object obj) => obj is CanvasActiveLayer that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
        /// <summary>
        /// Created on first access with the same CompareExchange pattern; this class only creates
        /// the dictionary and hands it to the runtime.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Forwards to the lazily built IDisposable wrapper, so the call reaches the native object
        /// instead of just dropping the managed reference.
        /// </summary>
        public void Dispose() { AsInternal(default).Dispose(); }
        unsafe bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // The result is discarded; in this sealed class it is always false.
            IsOverridableInterface(iid);
            // IInspectable is left NotHandled so the runtime's default handling answers it instead
            // of the native object.
            if ((global::WinRT.InterfaceIIDs.IInspectable_IID == iid)) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
