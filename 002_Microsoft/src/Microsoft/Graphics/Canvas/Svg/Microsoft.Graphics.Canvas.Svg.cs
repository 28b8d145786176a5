/*
 * Wraps two native Windows Runtime objects, an SVG document and a named SVG element, as managed
 * classes that each hold one native object reference. Instances come only from an existing
 * reference, through the internal constructor or FromAbi. Identity, hashing, disposal and
 * interface queries are all forwarded to that reference. The helper objects each class needs are
 * built lazily and published with Interlocked.CompareExchange, so concurrent first calls end up
 * sharing one instance. The two classes are built member for member the same way, and nothing is
 * shared between them.
 */
using System;

namespace Microsoft.Graphics.Canvas.Svg
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(ICanvasSvgDocument))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    unsafe public sealed partial class CanvasSvgDocument :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasSvgDocument>
    {
        /// <summary>
        /// Native object reference, narrowed by the internal constructor to the class's default
        /// interface; equality, disposal and COM interface queries all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached IDisposable view of the native object, built on the first Dispose call; volatile
        /// so a thread that reads it after another thread stored it sees the finished object.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange stores the new wrapper only while the field is still null. If two
            // threads race, both build a wrapper but both return the stored one, and the losing
            // copy is dropped.
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Both dictionaries back the IWinRTObject contract used by the WinRT runtime; they start
        /// null and are created on first access below.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native interface pointer; it is the sole key for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer goes through
        /// MarshalInspectable, which supplies the managed object for it.
        /// </summary>
        public static Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Microsoft.Graphics.Canvas.Svg.CanvasSvgDocument>.FromAbi(thisPtr);

        /// <summary>
        /// As queries objRef for the default interface by its IID, so _inner is the reference the
        /// ABI method tables expect.
        /// </summary>
        internal CanvasSvgDocument(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Svg.ICanvasSvgDocumentMethods.IID);

        /// <summary>
        /// Identity is the native pointer, not the managed instance: two wrappers around one native
        /// document are equal. A null side counts as pointer zero, so null == null is true and null
        /// against a live object is false.
        /// </summary>
        public static bool operator ==(CanvasSvgDocument x, CanvasSvgDocument y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(CanvasSvgDocument x, CanvasSvgDocument y) => !(x == y);
        public bool Equals(CanvasSvgDocument other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSvgDocument that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same publish-once pattern as the IDisposable view: only the first dictionary stored
            // survives, and every caller returns that one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The InterfaceTag argument only selects this overload by its type; its value is never
        /// read.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose()
        {
            // Disposes through the cached IDisposable view, which is created on the first call.
            AsInternal(default).Dispose();
        }

        /// <summary>
        /// Returns false for every IID, so managed code never answers a query in place of the
        /// native object.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Called by the runtime when native code queries this managed object for an interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left NotHandled, so the runtime answers it with its own
            // implementation and not the native object's.
            if (WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Every other IID goes to the native object; a non-negative HRESULT is success, and
            // ppv then holds the pointer TryAs returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // IIDs the native object rejects fall back to the runtime's default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.Graphics.Canvas.Svg
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(ICanvasSvgNamedElement))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    unsafe public sealed partial class CanvasSvgNamedElement :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasSvgNamedElement>
    {
        /// <summary>
        /// Reference to the native named element, narrowed by the internal constructor below to the
        /// element's default interface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Publish-once again: a losing thread's wrapper is discarded, and every caller gets
            // the stored one.
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        public static Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Microsoft.Graphics.Canvas.Svg.CanvasSvgNamedElement>.FromAbi(thisPtr);

        internal CanvasSvgNamedElement(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Svg.ICanvasSvgNamedElementMethods.IID);

        /// <summary>
        /// Compares native pointers, with null counted as zero, so two wrappers over one element
        /// are equal.
        /// </summary>
        public static bool operator ==(CanvasSvgNamedElement x, CanvasSvgNamedElement y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(CanvasSvgNamedElement x, CanvasSvgNamedElement y) => !(x == y);
        public bool Equals(CanvasSvgNamedElement other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSvgNamedElement that && this == that;
        /// <summary>
        /// Kept consistent with ==, since both read ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose()
        {
            // Forwards to the lazily built IDisposable view of the native element.
            AsInternal(default).Dispose();
        }

        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // Same routing as the document: IInspectable stays with the runtime, and every other
            // IID is tried on the native element.
            if (WinRT.InterfaceIIDs.IInspectable_IID == iid)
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
