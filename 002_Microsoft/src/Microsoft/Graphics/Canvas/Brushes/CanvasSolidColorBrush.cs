/*
 * Wraps a native single-color brush so managed code can create one from a resource creator and a
 * color, then change that color. The constructor obtains a raw pointer from a shared factory,
 * wraps it in the object reference kept in _inner, releases the raw pointer and registers the
 * instance. Opacity, transform and device come through a base brush reference that is queried on
 * first use. The color setter writes through _inner. Equality and hashing compare native pointers,
 * so different wrappers of one native brush are treated as the same brush.
 */
namespace Microsoft.Graphics.Canvas.Brushes
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrush))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class CanvasSolidColorBrush : global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>
    {
        /// <summary>
        /// The native object's solid color brush interface. All members derive from it, so it is
        /// assigned before anything reads ThisPtr.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>Creates a CanvasSolidColorBrush object with the specified color.</summary>
        /// <param name="resourceCreator">The resource creator that this brush is associated with.</param>
        /// <param name="color">The color of the brush.</param>
        /// <returns>A new instance of the  CanvasSolidColorBrush object.</returns>
        public CanvasSolidColorBrush(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.UI.Color color)
        {
            // Gets a raw native pointer from the factory, which throws on a failing HRESULT before
            // any field is set.
            global::System.IntPtr ____return__value__ = global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush._ICanvasSolidColorBrushFactory.Instance.Create(resourceCreator, color);
            // The raw pointer is released in the finally block even if wrapping it throws.
            try
            {
                // Stores the long-lived reference; the registration below depends on ThisPtr,
                // which reads this field.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____return__value__);
            }
            finally
            {
                // Releases the pointer handed back by the factory now that _inner wraps the
                // object.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____return__value__);
            }
            // Registers this managed instance against its native pointer so the interop layer can
            // map that pointer back to it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates an <see cref="global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush"/> instance from the underlying interop type.
        /// </summary>
        /// <param name="thisPtr">The instance of the interop type.</param>
        /// <returns>The created <see cref="global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush"/> instance.</returns>
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush FromAbi(global::System.IntPtr thisPtr)
        {
            // Returns null for a zero pointer instead of wrapping nothing.
            if (thisPtr == default)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference after querying it for the solid color brush interface.
        /// </summary>
        internal CanvasSolidColorBrush(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrush.IID);

        /// <summary>
        /// Compares native pointers, with a null brush read as IntPtr.Zero. Two wrappers of one
        /// native brush are equal, and null equals only null or a brush whose pointer is zero.
        /// </summary>
        public static bool operator ==(CanvasSolidColorBrush x, CanvasSolidColorBrush y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasSolidColorBrush x, CanvasSolidColorBrush y) => !(x == y);
        public bool Equals(CanvasSolidColorBrush other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSolidColorBrush that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread to see a null field stores its dictionary; the others discard
            // theirs and return the stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Allocated on first use only.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Native pointer of the wrapped interface, this wrapper's identity for equality, hashing
        /// and registration.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Volatile, so dictionaries published by CompareExchange on one thread are visible to
        /// lock-free readers on others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;


        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Device
        {
            // Shared brush members use the base brush reference, since _inner holds the solid
            // color brush interface.
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
        }
        float global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Opacity
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
        }
        global::System.Numerics.Matrix3x2 global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Transform
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
        }

        private volatile global::System.IDisposable ____lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Builds the IDisposable view of the native object. CompareExchange keeps one wrapper,
            // even under concurrent first calls.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ____lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return ____lazy_global__System_IDisposable;
        }
        private global::System.IDisposable _lazy_global__System_IDisposable => ____lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Forwards disposal to the native object through the cached IDisposable wrapper.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        public global::Windows.UI.Color Color
        {
            // Color is write-only here. Each assignment is passed to the native brush at once, and
            // nothing is cached on the managed side.
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrushMethods.set_Color(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasSolidColorBrush, value);
        }
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush()
        {
            // Queries the native object for the base brush interface once and keeps the result for
            // later member calls.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush => ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush ?? Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush();
        /// <summary>
        /// Needs no query because _inner is already this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasSolidColorBrush => _inner;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zeroed first so any NotHandled path returns ppv as zero.
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left to the runtime's default handling. Any other IID is tried on
            // the native object, and success from TryAs returns Handled with ppv set.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            else { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
        }

        internal sealed partial class _ICanvasSolidColorBrushFactory
        {
            private global::WinRT.IObjectReference _obj;
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            public _ICanvasSolidColorBrushFactory()
            {
                // Obtains the activation factory as the factory interface, once, when the static
                // instance is created.
                _obj = global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush>.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrushFactoryMethods.IID);
            }

            public unsafe global::System.IntPtr Create(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.UI.Color color)
            {
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                global::System.IntPtr __retval = default;
                try
                {
                    // Marshals the resource creator. The finally block disposes the marshaler
                    // whether or not the native call succeeds.
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    // Calls vtable slot 6, the first factory method after the six IUnknown and
                    // IInspectable slots. It passes the creator and the color struct by value, and
                    // the native side writes the new brush into __retval. A failing HRESULT is
                    // thrown instead of being returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.UI.Color, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), color, &__retval));
                    // Keeps the factory reference alive until the native call that used its raw
                    // pointer has returned.
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                }
            }

            /// <summary>
            /// One shared factory, created during static initialization and used by every
            /// constructor call.
            /// </summary>
            private static _ICanvasSolidColorBrushFactory _instance = new();
            internal static _ICanvasSolidColorBrushFactory Instance => _instance;
        }
    }
}
