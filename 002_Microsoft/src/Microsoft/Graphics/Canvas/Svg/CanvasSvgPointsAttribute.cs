/*
 * Presents a native SVG points-attribute object to managed code through a single stored interface
 * reference that all members read. FromAbi maps a raw pointer to an instance. The constructor
 * narrows a given reference to the interface named by InterfaceIids.SvgPointsAttribute(). Two
 * instances are equal when they wrap the same native pointer, and the hash follows that pointer.
 * An IDisposable wrapper and two interop dictionaries start out null and are built once through
 * compare-exchange; Dispose and custom interface queries are both forwarded to the native object.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Svg.CanvasSvgPointsAttribute))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Svg.ICanvasSvgPointsAttribute))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasSvgPointsAttribute : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPointsAttribute>
    {
        /// <summary>
        /// The points-attribute interface obtained by the constructor; ThisPtr, NativeObject and
        /// the IDisposable wrapper read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Remains null until the first Dispose; volatile so a wrapper published by one thread's
        /// compare-exchange is visible to the rest.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Identity rests on this pointer, so wrappers over the same native pointer are equal and
        /// share a hash code.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // When threads race, each may build a wrapper, but only the first store into the null
            // field survives; returning the field hands every caller that same wrapper.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPointsAttribute FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer produces null instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPointsAttribute>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries objRef for the points-attribute interface, so _inner keeps that interface rather
        /// than the incoming reference.
        /// </summary>
        internal CanvasSvgPointsAttribute(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(InterfaceIids.SvgPointsAttribute()));
        /// <summary>
        /// Each null side is treated as pointer zero, so two nulls are equal and null differs from
        /// any wrapper whose pointer is non-zero.
        /// </summary>
        public static bool operator ==(CanvasSvgPointsAttribute x, CanvasSvgPointsAttribute y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasSvgPointsAttribute x, CanvasSvgPointsAttribute y) => !(x == y);
        public bool Equals(CanvasSvgPointsAttribute other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSvgPointsAttribute that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, so GetHashCode agrees with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The dictionary is stored only while the field is null; a losing thread's dictionary
            // is thrown away and the stored one is returned.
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
        /// The first call creates the IDisposable wrapper; this and every later call forwards
        /// Dispose through it to the native object.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface always returns false, leaving only an IInspectable request to
            // the runtime's default path.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) {
                // TryAs reported success with a non-negative HRESULT, so ppv returns the native
                // interface pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object turned the IID down, and the runtime then uses its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
