/*
 * Wraps a native Windows Runtime number-substitution object for .NET code through the C#/WinRT
 * projection. A wrapper comes either from a raw pointer through FromAbi or from an object
 * reference through the internal constructor. The internal constructor narrows that reference to
 * the class's default interface and stores it in _inner. Every other member reads _inner: equality
 * and hashing compare native pointers, Dispose goes through an IDisposable view built on first
 * use, and COM interface queries are answered by asking the native object. The lazily built view
 * and the two caches are published with compare-exchange, so concurrent first calls end up sharing
 * one instance.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICanvasNumberSubstitution))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasNumberSubstitution :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>
    {
        /// <summary>
        /// The only link to the native object; it is set once by the constructor and shared by
        /// every member below.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => (_inner is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // If two threads race here, each builds a wrapper but only the first store succeeds;
            // both then return the stored one, so every Dispose call reaches the same view.
            global::System.Threading.Interlocked.CompareExchange(
                ref _lazy_global__System_IDisposable,
                (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject),
                null);
            return _lazy_global__System_IDisposable;
        }
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public static global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null rather than to a wrapper, so a null native result stays
            // null in .NET.
            if(thisPtr is (nint)0)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.FromAbi(thisPtr);
        }
        /// <summary>
        /// As queries the given object for the default interface identified by the same Guid that
        /// PIID reports.
        /// </summary>
        internal CanvasNumberSubstitution(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new Guid(InterfaceIds.CanvasNumberSubstitutionIid()));
        internal static global::System.Guid PIID => new Guid(InterfaceIds.CanvasNumberSubstitutionIid());
        /// <summary>
        /// Identity is the native pointer, not the .NET reference: two wrappers over the same
        /// native object compare equal. A null operand counts as pointer zero, so null == null is
        /// true, while null compared with a wrapper holding a nonzero pointer is false.
        /// </summary>
        public static bool operator ==(CanvasNumberSubstitution x, CanvasNumberSubstitution y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasNumberSubstitution x, CanvasNumberSubstitution y) => !(x == y);
        public bool Equals(CanvasNumberSubstitution other) => this == other;
        public override bool Equals(object obj) => obj is CanvasNumberSubstitution other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hash codes consistent with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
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
        /// Forwards to the cached IDisposable view of the native object, creating that view on the
        /// first call.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(in Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left unhandled so the runtime's default handling applies. Any other
            // interface id is looked up on the native object, and a non-negative HRESULT (success)
            // returns the pointer it produced as Handled.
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
