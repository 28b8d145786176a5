/*
 * Wraps a native SVG path-attribute object so managed code can hold and compare it, with every
 * member reading one stored interface reference. FromAbi converts a raw pointer into an instance.
 * The constructor narrows a supplied reference to the interface named by
 * InterfaceIids.SvgPathAttribute(). Equality and hashing use the native pointer, not the wrapper
 * object. Three helper objects are created lazily with a compare-exchange so that racing first
 * callers end up with the same one, and both Dispose and custom interface queries go to the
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Svg.CanvasSvgPathAttribute))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Svg.ICanvasSvgPathAttribute))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasSvgPathAttribute : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPathAttribute>
    {
        /// <summary>
        /// Holds the path-attribute interface obtained in the constructor; ThisPtr, NativeObject
        /// and the IDisposable wrapper all depend on it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until Dispose is first called; volatile so a value published by one thread's
        /// compare-exchange is seen by others.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The pointer used for identity: wrappers around the same native pointer are equal and
        /// hash alike.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Racing threads may each build a wrapper, but only the first store into the null
            // field sticks; the return reads the field so all callers share that one.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPathAttribute FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null rather than a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgPathAttribute>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Requests the path-attribute interface from objRef, so _inner stores that interface
        /// instead of the reference as passed.
        /// </summary>
        internal CanvasSvgPathAttribute(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(InterfaceIids.SvgPathAttribute()));
        /// <summary>
        /// Null is mapped to pointer zero, so null == null holds and null never equals a wrapper
        /// with a non-zero pointer.
        /// </summary>
        public static bool operator ==(CanvasSvgPathAttribute x, CanvasSvgPathAttribute y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasSvgPathAttribute x, CanvasSvgPathAttribute y) => !(x == y);
        public bool Equals(CanvasSvgPathAttribute other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSvgPathAttribute that && this == that;
        /// <summary>
        /// Uses the pointer that == compares, so equal wrappers produce equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A new dictionary is stored only if none is there yet; a thread that loses the race
            // discards its own and returns the stored one.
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
        /// Builds the IDisposable wrapper on first use, then forwards Dispose through it to the
        /// native object.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // With IsOverridableInterface fixed at false, only IInspectable requests are left to
            // the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) {
                // A non-negative HRESULT from TryAs means ppv now holds the native interface
                // pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object did not accept the IID, so the runtime falls back to its own
            // handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
