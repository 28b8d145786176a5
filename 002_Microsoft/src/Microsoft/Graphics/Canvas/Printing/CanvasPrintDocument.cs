/*
 * Wraps a native Windows Runtime print document so managed code can compare it, dispose it and use
 * it as a resource creator. Besides the default-interface reference in _inner, two more references
 * are made on first use. One is an IDisposable wrapper that Dispose forwards to, and the other is
 * an ICanvasResourceCreator reference that the Device getter calls through. Both are built with
 * CompareExchange, so racing threads end up sharing one instance. Equality and hashing use the
 * native pointer, and native interface queries other than IInspectable are forwarded to the
 * wrapped object.
 */
#pragma warning disable 108 // new keyword hiding

#pragma warning disable 169 // Unused methods in lazy vtables

#pragma warning disable 649 // Unread fields

namespace Microsoft.Graphics.Canvas.Printing
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Printing.ICanvasPrintDocument))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class CanvasPrintDocument : global::Microsoft.Graphics.Canvas.ICanvasResourceCreator, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasPrintDocument>
    {
        /// <summary>
        /// This is the default-interface reference. NativeObject returns it, and the lazy
        /// IDisposable wrapper is built over it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// This is the native pointer that equality and hashing compare.
        /// </summary>
        private unsafe nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Holds the cached IDisposable view. It stays null until Dispose first needs it and is
        /// volatile so a published instance is seen by every thread.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // The wrapper exposes the native object as IDisposable alone. CompareExchange keeps
            // the first wrapper stored, so a thread that loses the race discards the one it built.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);

            // Returns the stored field rather than the local allocation, so every caller gets the
            // same wrapper.
            return _lazy_global__System_IDisposable;

        }
        /// <summary>
        /// Holds the cached ICanvasResourceCreator reference, which stays null until Device is
        /// first read.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            // Queries the native object for ICanvasResourceCreator by its IID. Only the first
            // successful store is kept when threads race.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }
        /// <summary>
        /// Reads the cached reference and creates it only when it is still null, so later Device
        /// reads skip the interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();
        /// <summary>
        /// Creates a managed wrapper object with default WinRT interfaces for the provided instance pointer.
        /// </summary>
        /// <remarks>
        /// This object adds a reference to the provided instance pointer and releases it when
        /// the newly created object's finalizer is called.
        /// </remarks>
        /// <param name="thisPtr">Pointer to the native object.</param>
        /// <returns>A runtime type wrapping the object reference.</returns>
        public static global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer returns null instead of a wrapper.
            if (thisPtr == default)
            {
                return null;
            }
            // The interop marshaler turns a non-zero pointer into the managed wrapper.
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Printing.CanvasPrintDocument>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an interface pointing to the default WinRT interfaces.
        /// </summary>
        /// <remarks>
        /// The object reference will be released when the native object wrapper is finalized.
        /// </remarks>
        /// <param name="objRef">Object reference with vtable pointing to the default WinRT interfaces.</param>
        internal CanvasPrintDocument(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the print document's default interface, and the result becomes
            // _inner.
            _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Printing.ICanvasPrintDocumentMethods.IID);
        }

        /// <summary>
        /// Null on either side is treated as a zero pointer. Two nulls compare equal, and null
        /// never equals a document whose pointer is non-zero.
        /// </summary>
        public static bool operator ==(CanvasPrintDocument x, CanvasPrintDocument y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasPrintDocument x, CanvasPrintDocument y) => !(x == y);
        public bool Equals(CanvasPrintDocument other) => this == other;
        public override bool Equals(object obj) => obj is CanvasPrintDocument that && this == that;
        /// <summary>
        /// The hash uses the same pointer as ==, so equal documents hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Allows the interop layer to unwrap this object to its native reference when marshaling
        /// it back out.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;



        /// <summary>
        /// This creates the query cache once; racing threads may each allocate, but all return the
        /// dictionary that CompareExchange stored first.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Interop cache of interface references keyed by managed type, volatile so publication is
        /// seen across threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// This creates the per-type data store lazily under the same first-store-wins rule.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Gets the <see cref="CanvasDevice"/> that the <see cref="CanvasPrintDocument"/> was created with.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            get
            {
                // The call goes through the lazily queried ICanvasResourceCreator reference, not
                // _inner, so the first read pays for one interface query.
                return ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
            }
        }
        // Explicitly implemented public interfaces
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
            => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        // CanvasPrintDocument
        /// <summary>
        /// Releases all resources held by the <see cref="CanvasPrintDocument"/>.
        /// </summary>
        public void Dispose()
        {
            // Goes through the cached IDisposable wrapper, so repeated calls reuse one wrapper and
            // reach the same native object each time.
            AsInternal(default).Dispose();
        }

        

        private bool IsOverridableInterface(in global::System.Guid iid)
            => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed so any NotHandled result returns no pointer.
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable requests stay with the runtime's default handling.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are queried on the native document, and a non-negative HRESULT means ppv
            // holds the interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // If the native query fails, the request falls back to default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
