/*
 * Gives managed code a wrapper around a native SVG stroke-dash-array attribute object, with every
 * member reading one stored interface reference. FromAbi converts a raw pointer into an instance.
 * The constructor narrows a supplied reference to the interface named by
 * InterfaceIids.SvgStrokeDashArrayAttribute(). Equality and hashing depend on the native pointer
 * rather than on which wrapper object is held. An IDisposable wrapper and two interop dictionaries
 * are each created once on first use by compare-exchange, so racing threads share a single
 * instance, and Dispose plus custom interface queries are passed to the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using WinRT;
namespace Microsoft.Graphics.Canvas.Svg
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Svg.ICanvasSvgStrokeDashArrayAttribute))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasSvgStrokeDashArrayAttribute : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>
    {
        /// <summary>
        /// The stroke-dash-array interface set by the constructor; ThisPtr, NativeObject and the
        /// IDisposable wrapper all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until Dispose first runs; volatile so other threads see the wrapper once a
        /// compare-exchange has published it.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Identity comes from this pointer: two wrappers over the same native pointer are equal
        /// and hash the same.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Under a race, each thread may create a wrapper, yet only the first store into the
            // still-null field takes effect; reading the field afterwards gives all callers the
            // stored wrapper.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer returns null, not a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgStrokeDashArrayAttribute>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Obtains the stroke-dash-array interface from objRef, so _inner holds that interface
        /// rather than the reference as received.
        /// </summary>
        internal CanvasSvgStrokeDashArrayAttribute(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(InterfaceIids.SvgStrokeDashArrayAttribute()));
        /// <summary>
        /// A null operand becomes pointer zero, so comparing two nulls gives true, and null never
        /// matches a wrapper with a non-zero pointer.
        /// </summary>
        public static bool operator ==(CanvasSvgStrokeDashArrayAttribute x, CanvasSvgStrokeDashArrayAttribute y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasSvgStrokeDashArrayAttribute x, CanvasSvgStrokeDashArrayAttribute y) => !(x == y);
        public bool Equals(CanvasSvgStrokeDashArrayAttribute other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSvgStrokeDashArrayAttribute that && this == that;
        /// <summary>
        /// Based on the same pointer == compares, keeping hashes consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only a null field is replaced; a thread losing the race drops its dictionary and
            // returns the stored one instead.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache ();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData ();
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Builds the IDisposable wrapper on the first call, then forwards Dispose through it to
        /// the native object.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface is fixed at false, so IInspectable is the one request left to
            // the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) {
                // TryAs gave a non-negative HRESULT, so ppv hands the native interface pointer
                // back to the caller.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object rejected the IID, so the runtime falls back to its own handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
