/*
 * Wraps a native SVG paint-attribute object for managed callers, keeping one interface reference
 * that every member reads from. FromAbi turns a raw pointer into an instance. The constructor
 * narrows a supplied reference to the interface named by InterfaceIids.SvgPaintAttribute().
 * Equality and hashing compare the underlying native pointer rather than the wrapper object. Three
 * helper objects start null and are built on first use with a compare-exchange, so concurrent
 * first callers share one instance; Dispose and custom interface queries are both routed to the
 * wrapped native object.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Svg.CanvasSvgPaintAttribute))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Svg.ICanvasSvgPaintAttribute))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasSvgPaintAttribute : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPaintAttribute>
    {
        /// <summary>
        /// Interface-specific reference set once by the constructor; ThisPtr, NativeObject and the
        /// lazy IDisposable wrapper all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until the first Dispose; volatile so a thread reading it after another
        /// thread's compare-exchange sees the published wrapper.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Identity is based on this pointer, so two wrappers around the same native pointer
        /// compare equal and produce the same hash.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // If two threads race here, both build a wrapper, but only the first store into the
            // still-null field succeeds; the read below returns the winner, so every caller shares
            // it.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPaintAttribute FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer becomes null instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPaintAttribute>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Asks the given reference for the paint-attribute interface, so _inner holds that
        /// interface rather than whatever objRef pointed at.
        /// </summary>
        internal CanvasSvgPaintAttribute(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(InterfaceIids.SvgPaintAttribute()));
        /// <summary>
        /// A null operand counts as pointer zero, so two nulls are equal, while null differs from
        /// any wrapper whose pointer is non-zero.
        /// </summary>
        public static bool operator ==(CanvasSvgPaintAttribute x, CanvasSvgPaintAttribute y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasSvgPaintAttribute x, CanvasSvgPaintAttribute y) => !(x == y);
        public bool Equals(CanvasSvgPaintAttribute other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSvgPaintAttribute that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, keeping GetHashCode consistent with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a new dictionary only while the field is still null; a losing thread's
            // dictionary is dropped and the stored one is returned.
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
        /// The first call builds the IDisposable wrapper; this and later calls forward Dispose
        /// through it to the native object.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface always returns false, so only an IInspectable request is left
            // to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) {
                // TryAs returned a non-negative HRESULT, so ppv carries the native interface
                // pointer back.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object refused the IID, and the runtime falls back to its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
