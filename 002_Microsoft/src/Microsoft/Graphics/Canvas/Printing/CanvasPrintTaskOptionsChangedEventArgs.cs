/*
 * Wraps a native Windows Runtime object so managed code can hold, compare and pass it as a
 * CanvasPrintTaskOptionsChangedEventArgs. A wrapper comes either from a raw pointer through
 * FromAbi or from an object reference through the internal constructor. The constructor narrows
 * that reference to the default interface and stores it in _inner. All access to the native object
 * runs through _inner, and equality and hashing compare its native pointer. Two caches for the
 * interop runtime are created lazily and race-tolerantly, and GetInterface forwards native
 * interface queries, except IInspectable, to the wrapped object.
 */
#pragma warning disable 108 // new keyword hiding

#pragma warning disable 169 // Unused methods in lazy vtables

#pragma warning disable 649 // Unread fields

namespace Microsoft.Graphics.Canvas.Printing
{
    /// <summary>
    /// The attributes name the ABI helper type and default interface that the interop runtime pairs
    /// with this class, and mark _inner as the field holding its object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Printing.ICanvasPrintTaskOptionsChangedEventArgs))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CanvasPrintTaskOptionsChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasPrintTaskOptionsChangedEventArgs>
    {
        /// <summary>
        /// This is the default-interface reference behind NativeObject, ThisPtr and interface
        /// queries.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// This is the native pointer compared by == and hashed by GetHashCode.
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
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer produces null, not a wrapper.
            if (thisPtr == default)
            {
                return null;
            }
            // The interop marshaler produces the managed wrapper for any non-zero pointer.
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintTaskOptionsChangedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an interface pointing to the default WinRT interfaces.
        /// </summary>
        /// <remarks>
        /// The object reference will be released when the native object wrapper is finalized.
        /// </remarks>
        /// <param name="objRef">Object reference with vtable pointing to the default WinRT interfaces.</param>
        internal CanvasPrintTaskOptionsChangedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the default interface by its IID, so _inner holds that interface
            // regardless of what objRef pointed at.
            _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Printing.ICanvasPrintTaskOptionsChangedEventArgsMethods.IID);
        }

        /// <summary>
        /// Nulls are read as a zero pointer, so two nulls are equal and null never equals a wrapper
        /// with a non-zero pointer. Two wrapper instances over pointer 0x4000 are equal.
        /// </summary>
        public static bool operator ==(CanvasPrintTaskOptionsChangedEventArgs x, CanvasPrintTaskOptionsChangedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasPrintTaskOptionsChangedEventArgs x, CanvasPrintTaskOptionsChangedEventArgs y) => !(x == y);
        public bool Equals(CanvasPrintTaskOptionsChangedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CanvasPrintTaskOptionsChangedEventArgs that && this == that;
        /// <summary>
        /// This hashes the same pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that this object can be unwrapped to its native reference when
        /// marshaled outward.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;



        /// <summary>
        /// CompareExchange publishes a dictionary only while the field is null. Racing threads may
        /// each allocate one, but they all return the one stored first.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Interop cache of interface references keyed by managed type. It is volatile so one
        /// thread's published dictionary is seen by the rest.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// This creates the per-type data store on first use, and racing callers share whichever
        /// dictionary was stored first.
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
            // ppv is reset to zero so the NotHandled returns hand back no pointer.
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable queries are left to the runtime's default handling.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs go to the wrapped native object, and a non-negative HRESULT means ppv now
            // holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // When the native object does not support the IID, default handling applies.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
