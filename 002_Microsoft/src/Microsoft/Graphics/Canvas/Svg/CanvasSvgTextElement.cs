/*
 * Wraps a native SVG text-element object for managed use, with every member working through a
 * single stored interface reference. FromAbi turns a raw pointer into an instance. The constructor
 * narrows a supplied reference to the interface named by InterfaceIids.SvgTextElement(). Equality
 * and the hash code follow the native pointer, so separate wrappers over one native object count
 * as equal. An IDisposable wrapper and two interop dictionaries are built lazily, once each,
 * through compare-exchange, and both Dispose and custom interface queries are sent on to the
 * native object.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.UI;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Windows.Foundation;
using WinRT;
namespace Microsoft.Graphics.Canvas.Svg
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Svg.ICanvasSvgTextElement))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasSvgTextElement : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>
    {
        /// <summary>
        /// The text-element interface obtained in the constructor; ThisPtr, NativeObject and the
        /// IDisposable wrapper read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until the first Dispose; volatile so a wrapper one thread publishes through
        /// compare-exchange is seen by other threads.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The pointer identity depends on, so wrappers around the same native pointer compare
        /// equal and hash identically.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Concurrent first calls may each build a wrapper, but only the first store into the
            // null field persists; the following read makes every caller use that stored wrapper.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        public static global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null rather than to a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Svg.CanvasSvgTextElement>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Asks objRef for the text-element interface, so _inner holds that interface instead of
        /// the original reference.
        /// </summary>
        internal CanvasSvgTextElement(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(InterfaceIids.SvgTextElement()));
        /// <summary>
        /// Null counts as pointer zero on either side, so two nulls are equal while null differs
        /// from any wrapper holding a non-zero pointer.
        /// </summary>
        public static bool operator ==(CanvasSvgTextElement x, CanvasSvgTextElement y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasSvgTextElement x, CanvasSvgTextElement y) => !(x == y);
        public bool Equals(CanvasSvgTextElement other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSvgTextElement that && this == that;
        /// <summary>
        /// Hashes the pointer that == uses, so equal instances always share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A dictionary is stored only if the field is still null; the losing thread's copy is
            // discarded and the stored one returned.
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
        /// The first call creates the IDisposable wrapper; every call then forwards Dispose through
        /// it to the native object.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Since IsOverridableInterface always returns false, only IInspectable requests go to
            // the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) {
                // A non-negative HRESULT from TryAs means ppv now carries the native interface
                // pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object did not support the IID, leaving the request to the runtime's own
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
