/*
 * Defines a value type that pairs a gradient position with a color, and a managed wrapper around a
 * native image brush. The struct is plain data, compared field by field. The brush holds one
 * object reference, _inner, to its native counterpart and forwards each property access to ABI
 * helper methods. A brush is created either by the public constructor, which asks a shared
 * activation factory for a new native object, or from an existing pointer through FromAbi or the
 * internal constructor. Extra interface references and caches are built on first use and published
 * with compare-and-exchange, so concurrent callers end up sharing one instance.
 */
namespace Microsoft.Graphics.Canvas.Brushes
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;

#pragma warning disable CS0169 // The field 'XX' is never used
#pragma warning disable CS0649 // Field 'XX' is never assigned
#pragma warning disable CS0824 // Constructor 'XX' is marked external
#pragma warning disable IDE0008, IDE0055

    /// <summary>
    /// Sequential layout keeps the fields in declaration order, Position and then Color, so the
    /// struct can be passed by value across the native boundary described by the helper type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasGradientStop))]
    [StructLayout(LayoutKind.Sequential)]
    public struct CanvasGradientStop : global::System.IEquatable<CanvasGradientStop>
    {
        /// <summary>
        /// Public and mutable, with no range check here: the constructor and direct assignment both
        /// store whatever value is given.
        /// </summary>
        public float Position;
        public global::Windows.UI.Color Color;

        public CanvasGradientStop(float _Position, global::Windows.UI.Color _Color)
        {
            Position = _Position;
            Color = _Color;
        }

        /// <summary>
        /// Position is compared with float ==, so a stop whose Position is NaN is never equal to
        /// any stop, itself included. Equals(object) and Equals(CanvasGradientStop) go through this
        /// operator and behave the same way.
        /// </summary>
        public static bool operator ==(CanvasGradientStop x, CanvasGradientStop y) => x.Position == y.Position && x.Color == y.Color;
        public static bool operator !=(CanvasGradientStop x, CanvasGradientStop y) => !(x == y);
        public bool Equals(CanvasGradientStop other) => this == other;
        /// <summary>
        /// A boxed value of any other type, or null, fails the pattern test and yields false before
        /// any field is compared.
        /// </summary>
        public override bool Equals(object obj) => obj is CanvasGradientStop that && this == that;
        /// <summary>
        /// XOR of the field hashes keeps equal stops hashing alike.
        /// </summary>
        public override int GetHashCode() => Position.GetHashCode() ^ Color.GetHashCode();
    }
}

namespace Microsoft.Graphics.Canvas.Brushes
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;

#pragma warning disable CS0169 // The field 'XX' is never used
#pragma warning disable CS0649 // Field 'XX' is never assigned
#pragma warning disable CS0824 // Constructor 'XX' is marked external
#pragma warning disable IDE0008, IDE0055

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICanvasImageBrush))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed unsafe partial class CanvasImageBrush : global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasImageBrush>
    {
        /// <summary>
        /// Reference to the native brush's default interface. NativeObject returns it, and every
        /// brush-specific setter below uses it directly.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw native pointer used for identity: the equality operators and GetHashCode both take
        /// their value from it.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Builds, on the first Dispose, a wrapper that exposes only IDisposable over the native
        /// object. CompareExchange stores the new wrapper only while the field is still null. If
        /// two threads race, the loser's wrapper is dropped and both return the stored one.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, ((global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Brush-specific calls reuse _inner as is, instead of querying and caching a second
        /// reference the way ICanvasBrush is handled below.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrush => _inner;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        /// <summary>
        /// Queries the native object for ICanvasBrush on first use, with the same publish-if-null
        /// rule. Because the field is volatile, later readers see the published reference without a
        /// lock.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        }
        /// <summary>
        /// Read path: returns the cached reference and calls the maker only while the field is
        /// still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush => ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush ?? Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush();

        public CanvasImageBrush(
            global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator,
            global::Microsoft.Graphics.Canvas.ICanvasImage image)
        {
            // The factory creates the native brush and returns a raw pointer. That pointer is
            // wrapped into _inner, and the finally block disposes the raw pointer even if wrapping
            // throws.
            IntPtr thisPtr = _ICanvasImageBrushFactory.Instance.CreateWithImage(resourceCreator, image);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(thisPtr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(thisPtr);
            }
            // Registration reads ThisPtr, which depends on _inner, so it has to follow the try
            // block that assigns _inner. It links this instance to the native pointer for later
            // marshaling.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates an <see cref="CanvasImageBrush"/> from a native COM pointer.
        /// </summary>
        /// <remarks>
        /// The pointer is expected to have already been AddRef'd on behalf of the returned native object wrapper.
        /// </remarks>
        /// <param name="thisPtr">The native Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush COM pointer.</param>
        /// <returns>The WinRT native object wrapper.</returns>
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush FromAbi(nint thisPtr)
        {
            // A zero native pointer maps to a null wrapper and is never handed to the marshaler.
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used when an object reference already exists. It queries that reference for the class
        /// interface and stores the result, without the registration step the public constructor
        /// performs.
        /// </summary>
        internal CanvasImageBrush(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush.IID);
        }

        /// <summary>
        /// Compare two instances of Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush for equality.
        /// </summary>
        /// <remarks>
        /// Two instances of a WinRT class are equal if they are the same instance (and not just projections of the same instance).
        /// </remarks>
        /// <param name="x">Left-hand side.</param>
        /// <param name="y">Right-hand side.</param>
        /// <returns>true if x == y, false otherwise</returns>
        public static bool operator ==(CanvasImageBrush x, CanvasImageBrush y)
        {
            // Null on either side becomes a zero pointer. Two nulls give 0 == 0, which is true. A
            // null against a live brush compares its nonzero pointer with 0, which is false.
            return (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        }
        /// <summary>
        /// Compare two instances of Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush for inequality.
        /// </summary>
        /// <remarks>
        /// Two instances of a WinRT class are equal if they are the same instance (and not just projections of the same instance).
        /// </remarks>
        /// <param name="x">Left-hand side.</param>
        /// <param name="y">Right-hand side.</param>
        /// <returns>true if x != y, false otherwise</returns>
        public static bool operator !=(CanvasImageBrush x, CanvasImageBrush y)
        {
            return !(x == y);
        }
        /// <summary>
        /// Compare two instances of Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush for equality.
        /// </summary>
        /// <remarks>
        /// Two instances of a WinRT class are equal if they are the same instance (and not just projections of the same instance).
        /// </remarks>
        /// <param name="other">The instance to compare against.</param>
        /// <returns>true if this instance points to the same WinRT object and is of the same type, false otherwise</returns>
        public bool Equals(CanvasImageBrush other)
        {
            return this == other;
        }
        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is CanvasImageBrush that && this == that;
        }
        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Hashes the same pointer the equality operators compare, so brushes equal under ==
            // always hash alike.
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The field is reread after CompareExchange, so the caller gets whichever dictionary
            // was stored first, which may not be the one it allocated.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// A second lazy dictionary, keyed by type handle and holding arbitrary per-type objects.
        /// It is created and published the same way.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// ICanvasBrush members are implemented explicitly, so they are reachable only through the
        /// interface. Each call goes through the lazily queried ICanvasBrush reference, and the
        /// first call performs the query.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Device => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
        /// <summary>
        /// Opacity and Transform are read from and written to the native brush on every access.
        /// This wrapper caches no copy.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Opacity
        {
            get
            {
                return global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            }
            set
            {
                global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
            }
        }
        global::System.Numerics.Matrix3x2 global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Transform
        {
            get
            {
                return global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            }
            set
            {
                global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
            }
        }

        /// <summary>
        /// The InterfaceTag parameter only picks this overload; its value is never read.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public void Dispose()
        {
            // Dispose reaches the native object through the IDisposable-only wrapper and creates
            // that wrapper on the first call.
            AsInternal(default).Dispose();
        }

        /// <summary>
        /// ExtendX, ExtendY and SourceRectangle are write-only here. Each setter passes its value
        /// straight to the native brush, and no getter exists to read it back.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior ExtendX
        {
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushMethods.set_ExtendX(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrush, value);
        }
        public global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior ExtendY
        {
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushMethods.set_ExtendY(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrush, value);
        }
        public global::System.Nullable<global::Windows.Foundation.Rect> SourceRectangle
        {
            // A null SourceRectangle is passed through as an empty nullable, not replaced with a
            // default rectangle.
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushMethods.set_SourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrush, value);
        }

        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Custom QueryInterface hook. Requests for IInspectable are left to the runtime's default
        /// handling. Any other interface is answered from the native object when it supports it,
        /// and anything else also falls back to the default.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means success. In that case ppv
            // already holds the interface pointer for the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _ICanvasImageBrushFactory
        {
            /// <summary>
            /// Activation factory reference cast to the brush factory interface, obtained once in
            /// the constructor and reused for every creation.
            /// </summary>
            private WinRT.IObjectReference _obj;

            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Creates the <see cref="_ICanvasImageBrushFactory"/>.
            /// </summary>
            /// <exception cref="global::System.Exception">Thrown if the `IActivationFactory` for the corresponding runtime class could not be retrieved.</exception>
            /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if the activation failed.</exception>
            public _ICanvasImageBrushFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushFactoryMethods.IID);
            }

            public unsafe global::System.IntPtr CreateWithImage(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Microsoft.Graphics.Canvas.ICanvasImage image)
            {
                // Both marshalers start as default and are created inside the try. That way the
                // finally block disposes them whether the second creation, the native call, or
                // neither throws.
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                global::WinRT.ObjectReferenceValue __image = default;
                global::System.IntPtr __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    __image = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.CreateMarshaler2(image, global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID);
                    // Slot 6 is the first method after the three IUnknown and three IInspectable
                    // slots. A failing HRESULT is turned into an exception, so __retval is
                    // returned only when creation succeeded.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), global::WinRT.MarshalInspectable<object>.GetAbi(__image), &__retval));
                    // Keeps the factory reference alive until the native call made through its raw
                    // pointer has returned.
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.DisposeMarshaler(__image);
                }
            }

            /// <summary>
            /// Gets a static instance of the <see cref="_ICanvasImageBrushFactory"/>.
            /// </summary>
            internal static global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush._ICanvasImageBrushFactory Instance => _instance;
            /// <summary>
            /// Created during type initialization. A failure to obtain the activation factory
            /// therefore surfaces as a TypeInitializationException rather than at the first
            /// CreateWithImage call.
            /// </summary>
            private static global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush._ICanvasImageBrushFactory _instance = new();
        }
    }
}
