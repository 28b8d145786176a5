/*
 * Wraps a native Windows Runtime object so managed code can hold, compare and pass it as a
 * CanvasPrintEventArgs. FromAbi builds a wrapper from a raw pointer, and the internal constructor
 * builds one from an object reference narrowed to the default interface. That narrowed reference,
 * kept in _inner, is the route every member takes to the native object. Equality and hashing
 * compare its native pointer. The interop caches appear on first access, and GetInterface passes
 * native interface queries other than IInspectable on to the wrapped object.
 */
#pragma warning disable 108 // new keyword hiding

#pragma warning disable 169 // Unused methods in lazy vtables

#pragma warning disable 649 // Unread fields

namespace Microsoft.Graphics.Canvas.Printing
{
    /// <summary>
    /// The attributes connect this class to its ABI helper type and default interface, and tell the
    /// interop runtime that _inner holds the object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Printing.ICanvasPrintEventArgs))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CanvasPrintEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasPrintEventArgs>
    {
        /// <summary>
        /// This is the default-interface reference, which NativeObject also returns.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// This is the native pointer that equality and hashing use, so wrappers over one native
        /// object match.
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
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer gives back null rather than an empty wrapper.
            if (thisPtr == default)
            {
                return null;
            }
            // Non-zero pointers are turned into managed wrappers by the interop marshaler.
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an interface pointing to the default WinRT interfaces.
        /// </summary>
        /// <remarks>
        /// The object reference will be released when the native object wrapper is finalized.
        /// </remarks>
        /// <param name="objRef">Object reference with vtable pointing to the default WinRT interfaces.</param>
        internal CanvasPrintEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Asks objRef for the default interface by its IID and keeps the result as _inner.
            _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Printing.ICanvasPrintEventArgsMethods.IID);
        }

        /// <summary>
        /// Null becomes a zero pointer before comparing, so two nulls are equal and null differs
        /// from any wrapper with a non-zero pointer. Separate wrappers holding pointer 0x3000
        /// compare equal.
        /// </summary>
        public static bool operator ==(CanvasPrintEventArgs x, CanvasPrintEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasPrintEventArgs x, CanvasPrintEventArgs y) => !(x == y);
        public bool Equals(CanvasPrintEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CanvasPrintEventArgs that && this == that;
        /// <summary>
        /// This hashes the compared pointer, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Permits the interop layer to unwrap this object to its native reference when marshaling.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;



        /// <summary>
        /// The dictionary is stored only if the field is still null, and every caller returns the
        /// stored one, even a caller that allocated a losing copy.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Interface-reference cache per managed type, used by the interop runtime. It is volatile
        /// so a published dictionary is visible to all threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// This lazily creates the per-type data store with the same first-store-wins race
        /// handling.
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
            // Starting ppv at zero means the NotHandled returns carry no pointer.
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is not forwarded and is left to the runtime's default handling.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are queried on the native object, and a non-negative HRESULT marks
            // success with ppv set.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // An unsupported interface falls back to the runtime's default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
