/*
 * Wraps a native Windows Runtime object so managed code can hold, compare and pass it as a
 * CanvasPrintDeferral. FromAbi builds a wrapper from a raw pointer, and the internal constructor
 * builds one from an object reference after narrowing it to the default interface. That narrowed
 * reference is kept in _inner, and every member reaches the native object through it. Equality and
 * hashing use its native pointer. The interop caches are created lazily on first access, and
 * GetInterface forwards native interface queries, except IInspectable, to the wrapped object.
 */
#pragma warning disable 108 // new keyword hiding

#pragma warning disable 169 // Unused methods in lazy vtables

#pragma warning disable 649 // Unread fields

namespace Microsoft.Graphics.Canvas.Printing
{
    /// <summary>
    /// The attributes link the class to its ABI helper type and default interface, and point the
    /// interop runtime at _inner as the field holding the object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Printing.ICanvasPrintDeferral))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CanvasPrintDeferral : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasPrintDeferral>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// This is the native pointer of the wrapped interface, used only for equality and hashing.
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
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to a null wrapper.
            if (thisPtr == default)
            {
                return null;
            }
            // Non-zero pointers are handed to the interop marshaler, which returns the managed
            // wrapper.
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDeferral>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an interface pointing to the default WinRT interfaces.
        /// </summary>
        /// <remarks>
        /// The object reference will be released when the native object wrapper is finalized.
        /// </remarks>
        /// <param name="objRef">Object reference with vtable pointing to the default WinRT interfaces.</param>
        internal CanvasPrintDeferral(global::WinRT.IObjectReference objRef)
        {
            // Queries the incoming reference for the default interface by its IID, so _inner
            // always holds that interface.
            _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Printing.ICanvasPrintDeferralMethods.IID);
        }

        /// <summary>
        /// Both sides fall back to a zero pointer when null. Two nulls are therefore equal, and two
        /// distinct wrappers over the same native pointer, say 0x2000, are also equal.
        /// </summary>
        public static bool operator ==(CanvasPrintDeferral x, CanvasPrintDeferral y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasPrintDeferral x, CanvasPrintDeferral y) => !(x == y);
        public bool Equals(CanvasPrintDeferral other) => this == other;
        public override bool Equals(object obj) => obj is CanvasPrintDeferral that && this == that;
        /// <summary>
        /// This hashes the pointer that == compares, so the hash matches equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Lets the interop layer unwrap this object to its native reference when marshaling it
        /// outward.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;



        /// <summary>
        /// CompareExchange installs a new dictionary only if none is stored yet. A thread that
        /// loses the race drops its own allocation and returns the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Holds interface references per managed type for the interop runtime. It is volatile so
        /// other threads see the dictionary once it is published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// This creates the per-type data store lazily, and racing callers end up sharing one
        /// dictionary.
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
            // ppv starts as zero so the NotHandled paths return no pointer.
            ppv = default;
            IsOverridableInterface(iid);
            // Queries for IInspectable are not forwarded and are left to the runtime's default
            // handling.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are tried on the wrapped native object, and a non-negative HRESULT means
            // ppv now holds the requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // When the native object lacks the interface, the runtime's default handling takes
            // over.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
