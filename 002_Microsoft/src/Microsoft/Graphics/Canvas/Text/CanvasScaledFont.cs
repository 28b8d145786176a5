/*
 * Wraps a native Windows Runtime scaled-font object for .NET code through the C#/WinRT projection,
 * exposing identity and interop plumbing only. A wrapper comes from a raw pointer through FromAbi
 * or from an object reference through the internal constructor. The internal constructor narrows
 * that reference to the default interface kept in _inner. Equality, hashing and COM interface
 * queries all read through _inner, and the two per-instance caches are created lazily with
 * compare-exchange.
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
    /// <summary>
    /// Has no Dispose and no public constructor; instances come from FromAbi or the internal
    /// constructor.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasScaledFont))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICanvasScaledFont))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class CanvasScaledFont :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<Microsoft.Graphics.Canvas.Text.CanvasScaledFont>
    {
        /// <summary>
        /// Set once in the constructor to the object queried for the default interface; every
        /// member reads the native object through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => (_inner is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        public static global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont FromAbi(nint thisPtr)
        {
            // A zero pointer becomes null instead of a wrapper around nothing.
            if(thisPtr is (nint)0)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.FromAbi(thisPtr);
        }
        internal CanvasScaledFont(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new Guid(InterfaceIds.CanvasScaledFontIid()));
        internal static global::System.Guid PIID => new Guid(InterfaceIds.CanvasScaledFontIid());
        /// <summary>
        /// Compares native pointers, so separate wrappers over one native object are equal. A null
        /// operand counts as pointer zero, which makes null == null true.
        /// </summary>
        public static bool operator ==(CanvasScaledFont x, CanvasScaledFont y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasScaledFont x, CanvasScaledFont y) => !(x == y);
        public bool Equals(CanvasScaledFont other) => this == other;
        public override bool Equals(object obj) => obj is CanvasScaledFont other && this == other;
        /// <summary>
        /// Hashes the same pointer that == uses, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Racing threads may each allocate a dictionary, but only the first is stored and
            // every caller gets that one back; the others are dropped.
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
            // Uses the same compare-exchange publication as the query-interface cache above.
            global::System.Threading.Interlocked.CompareExchange(
                ref _additionalTypeData,
                new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private bool IsOverridableInterface(in Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left to the runtime's default handling. Other ids are asked of the
            // native object, where a non-negative HRESULT means it supplied the interface in ppv.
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
