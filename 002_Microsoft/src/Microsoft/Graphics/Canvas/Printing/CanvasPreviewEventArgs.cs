/*
 * Wraps a native Windows Runtime object so managed code can hold it, compare it and pass it as a
 * CanvasPreviewEventArgs. A wrapper comes either from a raw pointer through FromAbi or from an
 * object reference through the internal constructor. The constructor narrows that reference to the
 * default interface and keeps it in _inner. Equality and hashing compare the native pointer behind
 * _inner. Two caches are created on first use for the interop runtime, and GetInterface answers
 * native interface queries by forwarding them to the same wrapped object.
 */
#pragma warning disable 108 // new keyword hiding

#pragma warning disable 169 // Unused methods in lazy vtables

#pragma warning disable 649 // Unread fields

namespace Microsoft.Graphics.Canvas.Printing
{
    /// <summary>
    /// The attributes tie this class to its ABI helper type and default interface for the interop
    /// runtime, and name _inner as the field holding its object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Printing.ICanvasPreviewEventArgs))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CanvasPreviewEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasPreviewEventArgs>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// This is the native interface pointer that equality and hashing compare, so two wrappers
        /// over one native object count as the same.
        /// </summary>
        private unsafe nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Creates a managed wrapper object with default WinRT interfaces for the provided instance pointer.
        /// </summary>
        /// <remarks>
        /// This object adds a reference to the provided instance pointer and releases it when
        /// the newly created object's finalizer is called.
        /// </remarks>
        /// <param name="thisPtr">Pointer to the native object.</param>
        /// <returns>A runtime type wrapping the object reference.</returns>
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields a null wrapper instead of an object around nothing.
            if (thisPtr == default)
            {
                return null;
            }
            // Any non-zero pointer goes to the interop marshaler, which produces the managed
            // wrapper for it.
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPreviewEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an interface pointing to the default WinRT interfaces.
        /// </summary>
        /// <remarks>
        /// The object reference will be released when the native object wrapper is finalized.
        /// </remarks>
        /// <param name="objRef">Object reference with vtable pointing to the default WinRT interfaces.</param>
        internal CanvasPreviewEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the default interface by its IID, so _inner points at that
            // interface whatever interface objRef itself held.
            _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Printing.ICanvasPreviewEventArgsMethods.IID);
        }

        /// <summary>
        /// Null counts as a zero pointer, so two nulls are equal and null never equals a wrapper
        /// with a non-zero pointer. Two separate wrappers that both hold pointer 0x1000 are equal.
        /// </summary>
        public static bool operator ==(CanvasPreviewEventArgs x, CanvasPreviewEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasPreviewEventArgs x, CanvasPreviewEventArgs y) => !(x == y);
        public bool Equals(CanvasPreviewEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CanvasPreviewEventArgs that && this == that;
        /// <summary>
        /// This hashes the same pointer that == compares, so hash codes agree with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that it may unwrap this object to its native reference when
        /// passing it back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;



        /// <summary>
        /// CompareExchange stores the new dictionary only while the field is still null. If two
        /// threads race, both allocate, only the first store sticks, and both return that stored
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Holds interface references keyed by managed type and filled by the interop runtime. It
        /// is volatile so a dictionary published by one thread is seen by the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// This creates the per-type data store lazily and tolerates races in the same way as the
        /// query cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        

        private bool IsOverridableInterface(in global::System.Guid iid)
            => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so every NotHandled return hands back a zero pointer.
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left to the runtime's default handling rather than forwarded.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is queried on the wrapped native object. A non-negative HRESULT means
            // success, and ppv then holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed native query also falls back to the runtime's default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
