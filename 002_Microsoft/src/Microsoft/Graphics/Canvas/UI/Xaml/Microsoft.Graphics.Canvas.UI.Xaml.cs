/*
 * Wraps four native Windows Runtime classes from the Microsoft.Graphics.Canvas.UI.Xaml namespace
 * as .NET types. Each class holds a native object reference in _inner and forwards its members to
 * native code through that reference, or through extra interface references that are queried
 * lazily and cached once. Only CanvasImageSource can be created from .NET code, through a factory
 * object shared by every instance. The other three are obtained only from an existing native
 * object, via FromAbi or their internal constructors. In every class, equality compares native
 * pointers, and the custom QueryInterface hook sends most interface requests on to the native
 * object.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using System.Runtime.InteropServices;
using Windows.Foundation;
using static global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasImageSourceMethods;
using static global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods;
using static global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods;
namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasImageSource))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class CanvasImageSource : global::Microsoft.UI.Xaml.Media.Imaging.SurfaceImageSource, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>
    {
        /// <summary>
        /// The native object this wrapper projects; every forwarded call and every equality check
        /// goes through this reference.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer, used as the object's identity by ==, GetHashCode and the ComWrappers
        /// registration in the constructor.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Calls on the class's own interface use _inner directly, because _inner already holds
        /// that interface, so no further QueryInterface is needed.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasImageSource => _inner;
        /// <summary>
        /// Cached ICanvasResourceCreatorWithDpi reference, empty until first used; volatile so a
        /// reference stored by one thread is seen by others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        /// <summary>
        /// Queries the native object for the interface, then stores the result only if the field is
        /// still null. If another thread stored one first, CompareExchange returns that one and it
        /// is used, so all callers share one reference. For example, threads that query A and B at
        /// once both end up with A if A was stored first.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(Guids.IID__ICanvasResourceCreatorWithDpi), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi; 
        /// <summary>
        /// Fast path: only a null field leads to the QueryInterface in the Make method.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi(); 
        /// <summary>
        /// Same lazy, once-stored cache as above, here for the ICanvasResourceCreator interface,
        /// which the Device property uses.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(Guids.IID__ICanvasResourceCreator), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator; 
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator(); 
        /// <summary>
        /// The base receives the DerivedComposed marker instead of building its own native object;
        /// the real native object comes from the factory call below.
        /// </summary>
        public CanvasImageSource(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float width, float height, float dpi) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The shared factory builds the native image source from the resource creator, the
            // size and the DPI, and returns a raw pointer that holds one reference.
            var ptr = _ICanvasImageSourceFactory.Instance.CreateWithWidthAndHeightAndDpi(resourceCreator, width, height, dpi);

            // The wrapper takes its own reference, and the finally block releases the factory's
            // pointer even if wrapping throws, so that reference is never leaked.
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Maps the native pointer back to this managed instance, so that later marshaling of
            // the same pointer finds this wrapper. It must come after _inner is set, because
            // ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes ComWrappers setup for _inner once the object has been registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer gives null; any other pointer is resolved by MarshalInspectable to a
        /// managed wrapper for that native object.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native object with no factory call: the reference is queried again for
        /// the interface ID derived from this class's type, and that result becomes _inner.
        /// </summary>
        internal CanvasImageSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource)));
        }

        /// <summary>
        /// Identity is the native pointer, and null counts as a zero pointer: two nulls are equal,
        /// null and a live object are not. Two distinct managed wrappers over the same native
        /// object compare equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource y) => !(x == y);
        public bool Equals(Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource other) => this == other;
        public override bool Equals(object obj) => obj is Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the runtime that a native object can be taken out of this wrapper when it is
        /// passed back to native code; NativeObject below supplies that object as _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// Forwards to native code through the class's own interface, passing the clear color along.
/// </summary>
public global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession(global::Windows.UI.Color clearColor) =>
            global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasImageSourceMethods.CreateDrawingSession(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasImageSource, clearColor);
/// <summary>
/// The explicit interface members just call the public methods, so calls through the interface and
/// calls on the class take one path.
/// </summary>
float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels) =>
            ConvertPixelsToDips(pixels);
int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) =>
            ConvertDipsToPixels(dips, dpiRounding);
/// <summary>
/// Available only through an ICanvasResourceCreator cast; the first read triggers the lazy
/// interface query above.
/// </summary>
global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device =>
            get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
/// <summary>
/// Conversion runs in native code through the DPI interface reference; the first call of either
/// conversion pays for the QueryInterface.
/// </summary>
public float ConvertPixelsToDips(int pixels) =>
            global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) =>
            global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
/// <summary>
/// Read from native code on each access through the DPI interface reference; nothing is cached on
/// the managed side.
/// </summary>
float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi =>
            get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);
/// <summary>
/// Fetched from the native object on every read rather than stored in a field.
/// </summary>
public global::Windows.Foundation.Size Size =>
            get_Size(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasImageSource);
        /// <summary>
        /// Defers to the base class; GetInterface below uses the answer to decide which interface
        /// requests it leaves to default handling.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Hook the runtime calls on a QueryInterface for this object. ppv is cleared first, so the
        /// early NotHandled path always leaves it zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and any interface the base treats as overridable fall through to
            // default handling instead of going to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other interface is asked of the native object; a non-negative HRESULT from TryAs
            // means success and yields Handled with ppv set.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled
                : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _ICanvasImageSourceFactory
        {
            private global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            public _ICanvasImageSourceFactory()
            {
                // Gets the class's activation factory and queries it for the factory interface
                // that creates image sources from a size and DPI.
                _obj = global::WinRT.ActivationFactory<CanvasImageSource>.As(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasImageSourceFactoryMethods.IID);
            }

            /// <summary>
            /// Built by the static field initializer before its first use, so all constructor calls
            /// share one factory. If activation fails here, the error surfaces as a type
            /// initialization exception when Instance is read.
            /// </summary>
            private static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource._ICanvasImageSourceFactory _instance = new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource._ICanvasImageSourceFactory();
            internal static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource._ICanvasImageSourceFactory Instance => _instance;
        }
    }
}
namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    /// <summary>
    /// Event-argument wrapper with no XAML base class, so it keeps its own IWinRTObject caches
    /// instead of getting them from a base type. It is obtained only from an existing native
    /// object.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasRegionsInvalidatedEventArgs))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CanvasRegionsInvalidatedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs>
    {
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Per-object cache of interface references, created on first access; volatile so that a
        /// dictionary stored by one thread is seen by the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Stores a new dictionary only if none exists yet; a thread that loses the race discards
        /// its own dictionary and uses the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() =>
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache,
                new(),
                null) ?? _queryInterfaceCache;
        /// <summary>
        /// Per-object store for extra type data, created lazily in the same once-only way as the
        /// interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() =>
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData,
                new(),
                null) ?? _additionalTypeData;
        /// <summary>
        /// A zero pointer yields null; any other pointer goes through MarshalInspectable, which
        /// resolves it to a managed wrapper.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// No composition marker is passed here, since the class derives only from object; the
        /// reference is queried again for the interface ID derived from this type.
        /// </summary>
        internal CanvasRegionsInvalidatedEventArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs)));
        }

        /// <summary>
        /// Identity is the native pointer, with null treated as zero, so two wrappers over one
        /// native object are equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs y) => !(x == y);
        public bool Equals(Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is Microsoft.Graphics.Canvas.UI.Xaml.CanvasRegionsInvalidatedEventArgs other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal objects hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Both IWinRTObject dictionaries are created on first access, so an instance that is never
        /// cast dynamically allocates neither.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// No interface is overridable for this type, so in GetInterface only IInspectable is left
        /// to default handling.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Hook the runtime calls on a QueryInterface; ppv is zeroed first, so the early NotHandled
        /// return leaves it empty.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Everything except IInspectable goes to the native object; Handled only when TryAs
            // returns a success HRESULT.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled
                : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    /// <summary>
    /// Swap chain panel wrapper that adds no members of its own beyond native object wrapping,
    /// pointer identity and QueryInterface routing.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasSwapChainPanel))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CanvasSwapChainPanel : global::Microsoft.UI.Xaml.Controls.SwapChainPanel, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel>
    {
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel>.FromAbi(thisPtr);

        /// <summary>
        /// The base gets the composition marker instead of building a native object, and the
        /// wrapped reference is queried again for this type's interface ID.
        /// </summary>
        internal CanvasSwapChainPanel(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel)));
        }

        /// <summary>
        /// Equal when both sides wrap the same native pointer; null counts as zero.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel y) => !(x == y);
        public bool Equals(Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel other) => this == other;
        public override bool Equals(object obj) => obj is Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel other && this == other;
        /// <summary>
        /// Hash of the native pointer, which keeps it consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Defers to the base class so GetInterface leaves the base's overridable interfaces to
        /// default handling.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// IInspectable and any overridable interface return NotHandled with ppv zeroed; any other
        /// interface is passed to the native object, and success there yields Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled
                : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    /// <summary>
    /// User control wrapper that exposes the native object's resource-creator and DPI conversion
    /// members through lazily queried interface references. It has no public constructor, so
    /// instances come only from FromAbi or from an existing object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasVirtualControl))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CanvasVirtualControl : global::Microsoft.UI.Xaml.Controls.UserControl, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl>
    {
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Cached DPI interface reference; the Make method queries it on first use and stores it
        /// once with CompareExchange, so racing threads share the first stored reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(Guids.IID__ICanvasResourceCreatorWithDpi), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi; 
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi(); 
        /// <summary>
        /// Same once-stored lazy cache, here for the ICanvasResourceCreator interface behind the
        /// Device property.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(Guids.IID__ICanvasResourceCreator), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator; 
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator(); 
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl>.FromAbi(thisPtr);

        /// <summary>
        /// The base receives the composition marker, and the given reference is queried again for
        /// the interface ID derived from this type.
        /// </summary>
        internal CanvasVirtualControl(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl)));
        }

        /// <summary>
        /// Native pointer identity, with null treated as zero, so two nulls compare equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl x, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl y) => !(x == y);
        public bool Equals(Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl other) => this == other;
        public override bool Equals(object obj) => obj is Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// Interface members route to the public methods, so both call paths use the same DPI interface
/// reference.
/// </summary>
float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels) =>
            ConvertPixelsToDips(pixels);
int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) =>
            ConvertDipsToPixels(dips, dpiRounding);
/// <summary>
/// Readable only through an ICanvasResourceCreator cast; the first access queries and caches that
/// interface.
/// </summary>
global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device =>
            get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
/// <summary>
/// Each conversion is a native call through the DPI interface reference, which is queried on the
/// first call.
/// </summary>
public float ConvertPixelsToDips(int pixels) =>
            global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) =>
            global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
/// <summary>
/// Read from native code each time through the cached DPI interface reference.
/// </summary>
float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi =>
            get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);
        /// <summary>
        /// Passes the base answer through; GetInterface uses it to keep overridable interfaces on
        /// the default path.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// QueryInterface hook: ppv is zeroed up front. IInspectable and overridable interfaces get
        /// NotHandled; anything else is tried on the native object and is Handled only on success.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled
                : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
