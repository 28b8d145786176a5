/*
 * Wraps a native Windows Runtime text-analyzer object for .NET code through the C#/WinRT
 * projection. FromAbi turns a raw pointer into a wrapper, and the internal constructor narrows an
 * object reference to the default interface held in _inner. Equality and hashing use the native
 * pointer, Dispose goes through an IDisposable view created on first use, and COM interface
 * queries are passed to the native object. Lazily built members are published with
 * compare-exchange, so callers only ever see one instance of each.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1734

namespace Microsoft.Graphics.Canvas.Text
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICanvasTextAnalyzer))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasTextAnalyzer :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>
    {
        /// <summary>
        /// Holds the reference to the native analyzer; the disposable view and all interface
        /// queries are built on top of it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => (_inner is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Volatile so that a view stored by one thread is seen by other threads that read it
        /// without a lock.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Both threads in a race may build a view, but only the first one stored is kept and
            // returned to all callers.
            global::System.Threading.Interlocked.CompareExchange(
                ref _lazy_global__System_IDisposable,
                (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject),
                null);
            return _lazy_global__System_IDisposable;
        }
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer FromAbi(nint thisPtr)
        {
            // A zero pointer yields null, not a wrapper.
            if(thisPtr is (nint)0)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.FromAbi(thisPtr);
        }
        /// <summary>
        /// The stored reference is the result of querying objRef for the Guid that PIID also
        /// returns.
        /// </summary>
        internal CanvasTextAnalyzer(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new Guid(InterfaceIds.CanvasTextAnalyzerIid()));
        internal static global::System.Guid PIID => new Guid(InterfaceIds.CanvasTextAnalyzerIid());
        /// <summary>
        /// Two wrappers are equal when they point at the same native object. Null stands for
        /// pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(CanvasTextAnalyzer x, CanvasTextAnalyzer y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasTextAnalyzer x, CanvasTextAnalyzer y) => !(x == y);
        public bool Equals(CanvasTextAnalyzer other) => this == other;
        public override bool Equals(object obj) => obj is CanvasTextAnalyzer other && this == other;
        /// <summary>
        /// Consistent with == because both read ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Racing first calls may allocate extra dictionaries; only the first one stored
            // survives and is returned.
            global::System.Threading.Interlocked.CompareExchange(
                ref _queryInterfaceCache,
                new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(),
                null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(
                ref _additionalTypeData,
                new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Disposes the native object through the IDisposable view, building that view on first
        /// use.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(in Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is not handled here, which leaves it to the runtime's default. Any
            // other id goes to TryAs on the native object, and a non-negative HRESULT reports
            // success with ppv filled.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
