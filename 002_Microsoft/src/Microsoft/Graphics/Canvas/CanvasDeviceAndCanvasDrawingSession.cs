/*
 * Managed wrappers that let C# code call a native Windows Runtime graphics device and drawing
 * session through object references. Each wrapper holds one reference, _inner, already queried for
 * its main interface; further interfaces are queried on first use and cached in volatile fields
 * with Interlocked.CompareExchange, so concurrent first calls settle on one stored reference.
 * Public members pass their arguments, together with the matching reference, to static ABI helper
 * methods, and equality compares native pointers rather than managed identity. Instances come from
 * FromAbi, the internal constructors or, for devices, GetSharedDevice, and Dispose on either is
 * forwarded to an IDisposable view built over the native object.
 */
namespace Microsoft.Graphics.Canvas
{
    using global::System;
    using global::System.Runtime.InteropServices;

    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;

    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasDevice))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasDevice))]
    public sealed partial class CanvasDevice :
        global::System.IDisposable,
        global::Microsoft.Graphics.Canvas.ICanvasResourceCreator,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasDevice>
    {
        /// <summary>
        /// The native object reference every instance call goes through. The constructor sets it
        /// once to the result of querying for the device interface, and NativeObject returns it, so
        /// the lazily queried interfaces below are all derived from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Pointer used for equality and hashing: the raw interface pointer of _inner, or the one
        /// from NativeObject when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is object
            ? _inner.ThisPtr
            : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Holds the IDisposable view used by Dispose. It stays null until the first Dispose and
        /// then keeps the same object for later calls.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange stores the new wrapper only if the field is still null. When two
            // threads race, both may build a wrapper, but only the first is kept and each thread
            // returns the stored one. The wrapper is built over _inner, or over NativeObject if
            // _inner is null.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return this._lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Reference to the resource creator interface on the same native object, queried on the
        /// first read of the explicit Device property.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            // Same publish-once pattern: the query by IID happens on the first read, and racing
            // reads all end up returning whichever reference was stored first.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null);
            return this.___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }
        /// <summary>
        /// Reads the cached reference and runs the query only while it is still null, so no further
        /// query is made after the first call.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();

        /// <summary>
        /// Because this field is static, one statics reference from the activation factory is
        /// shared by every caller of GetSharedDevice in the process, rather than one per instance.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics()
        {
            // The activation factory for CanvasDevice is asked for the statics interface by IID;
            // as with the instance fields, only the first stored result is kept.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics, global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.CanvasDevice>.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasDeviceStaticsMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics();

        /// <summary>
        /// Forwards to the statics interface and returns the device the native side hands back, as
        /// wrapped by the ABI helper.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasDevice GetSharedDevice() => global::ABI.Microsoft.Graphics.Canvas.ICanvasDeviceStaticsMethods.GetSharedDevice(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics);

        /// <summary>
        /// Turns a raw native pointer into a wrapper. A zero pointer yields null; any other pointer
        /// goes to MarshalInspectable, which produces the managed CanvasDevice for it.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDevice FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasDevice>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the given reference for the device interface and keeps the result as _inner;
        /// every lazily queried instance reference is later derived from it.
        /// </summary>
        internal CanvasDevice(WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.IID);

        /// <summary>
        /// Equality compares native pointers, so two distinct managed wrappers over the same
        /// interface pointer are equal. Null is mapped to a zero pointer, so null == null is true.
        /// Example: x wraps pointer P and y is null, giving P == 0, which is false.
        /// </summary>
        public static bool operator ==(CanvasDevice x, CanvasDevice y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasDevice x, CanvasDevice y) => !(x == y);
        public bool Equals(CanvasDevice other) => this == other;
        public override bool Equals(object obj) => obj is CanvasDevice other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the IWinRTObject machinery that NativeObject can be unwrapped to reach the native
        /// object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache keyed by managed type handle, used by the IWinRTObject interface
        /// casting support. It is created lazily with the same CompareExchange pattern, so racing
        /// threads share one dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// A second lazily made per-instance dictionary, exposed as AdditionalTypeData for the same
        /// machinery. It starts empty, and nothing in this class writes to it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The tag argument only selects this overload and its value is not read. Returns the
        /// cached IDisposable view, building it on the first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Forwards to the IDisposable view over the native object. The class keeps no managed
        /// disposed flag, so calls made after Dispose still go to the native object.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        /// <summary>
        /// Explicit implementation, reachable only through an ICanvasResourceCreator reference; it
        /// asks the native resource creator interface for its device.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Custom answer to COM QueryInterface requests made on this managed object. ppv is zeroed
        /// first so that it is assigned on every path.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left NotHandled so that the runtime's default handling answers it
            // instead of the native object.
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are forwarded to the native object. A non-negative HRESULT from TryAs
            // means ppv holds the interface pointer, so Handled is returned; otherwise NotHandled
            // lets the runtime fall back to its default handling.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasDrawingSession))]
    public sealed partial class CanvasDrawingSession :
        global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi,
        global::Microsoft.Graphics.Canvas.ICanvasResourceCreator,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasDrawingSession>
    {
        /// <summary>
        /// Reference queried for the drawing session interface by the constructor. Drawing calls
        /// use it directly, and the other interfaces are queried from it on demand.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is object
            ? _inner.ThisPtr
            : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Same lazy IDisposable wrapper as for the device: the first Dispose builds it, and
            // CompareExchange keeps only the first one stored.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return this._lazy_global__System_IDisposable;
        }

        /// <summary>
        /// No extra query is needed here because _inner already holds the drawing session
        /// interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession => _inner;

        /// <summary>
        /// Lazily queried reference for the DPI-aware resource creator interface, read by Dpi,
        /// ConvertPixelsToDips and ConvertDipsToPixels.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi()
        {
            // The query runs on the first DPI call. Racing threads may each query, but only the
            // first stored reference is kept and returned to all of them.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID), null);
            return this.___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi();

        /// <summary>
        /// Lazily queried resource creator reference; both the explicit and the public Device
        /// property read through it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null);
            return this.___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer goes to
        /// MarshalInspectable to get the managed session.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.CanvasDrawingSession FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the given reference for the drawing session interface; the drawing members then
        /// use the result directly.
        /// </summary>
        internal CanvasDrawingSession(WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.IID);

        /// <summary>
        /// Pointer equality as for CanvasDevice: two wrappers over the same session pointer are
        /// equal, and null counts as a zero pointer, so two nulls are equal.
        /// </summary>
        public static bool operator ==(CanvasDrawingSession x, CanvasDrawingSession y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasDrawingSession x, CanvasDrawingSession y) => !(x == y);
        public bool Equals(CanvasDrawingSession other) => this == other;
        public override bool Equals(object obj) => obj is CanvasDrawingSession other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazy per-instance cache for interface casting, shared by racing threads through
        /// CompareExchange.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The drawing members below pass their arguments unchanged, along with the session
        /// reference, to the ABI helpers. Managed code does no range checks, so values such as a
        /// negative stroke width or a zero-size rectangle reach the native call as given.
        /// </summary>
        public void Clear(global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.Clear(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, color);

        public void DrawImage(global::Microsoft.Graphics.Canvas.ICanvasImage image, float x, float y) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawImage(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, image, x, y);

        public void DrawImage(global::Microsoft.Graphics.Canvas.CanvasBitmap bitmap, global::Windows.Foundation.Rect destinationRectangle) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawImage(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, bitmap, destinationRectangle);

        /// <summary>
        /// C# picks among the DrawImage overloads at compile time from the argument types. A
        /// CanvasBitmap with one Rect selects the previous overload, while an ICanvasImage with two
        /// Rects, an opacity and an interpolation mode selects this one.
        /// </summary>
        public void DrawImage(global::Microsoft.Graphics.Canvas.ICanvasImage image, global::Windows.Foundation.Rect destinationRectangle, global::Windows.Foundation.Rect sourceRectangle, float opacity, global::Microsoft.Graphics.Canvas.CanvasImageInterpolation interpolation) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawImage(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, image, destinationRectangle, sourceRectangle, opacity, interpolation);

        public void DrawLine(global::System.Numerics.Vector2 point0, global::System.Numerics.Vector2 point1, global::Windows.UI.Color color, float strokeWidth) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawLine(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, point0, point1, color, strokeWidth);

        public void DrawLine(float x0, float y0, float x1, float y1, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawLine(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, x0, y0, x1, y1, brush, strokeWidth, strokeStyle);

        public void DrawRectangle(global::Windows.Foundation.Rect rect, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawRectangle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, rect, brush, strokeWidth, strokeStyle);

        public void FillRectangle(global::Windows.Foundation.Rect rect, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillRectangle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, rect, brush);

        public void FillRectangle(float x, float y, float w, float h, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillRectangle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, x, y, w, h, brush);

        public void DrawRoundedRectangle(global::Windows.Foundation.Rect rect, float radiusX, float radiusY, Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawRoundedRectangle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, rect, radiusX, radiusY, brush, strokeWidth, strokeStyle);

        public void FillRoundedRectangle(float x, float y, float w, float h, float radiusX, float radiusY, Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillRoundedRectangle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, x, y, w, h, radiusX, radiusY, brush);

        public void DrawEllipse(float x, float y, float radiusX, float radiusY, Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawEllipse(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, x, y, radiusX, radiusY, brush, strokeWidth, strokeStyle);

        public void FillEllipse(global::System.Numerics.Vector2 centerPoint, float radiusX, float radiusY, Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillEllipse(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, centerPoint, radiusX, radiusY, brush);

        public void DrawGeometry(Microsoft.Graphics.Canvas.Geometry.CanvasGeometry geometry, Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, float strokeWidth, Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawGeometry(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, geometry, brush, strokeWidth, strokeStyle);

        public void FillGeometry(Microsoft.Graphics.Canvas.Geometry.CanvasGeometry geometry, Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillGeometry(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, geometry, brush);

        public void DrawTextLayout(Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout, global::System.Numerics.Vector2 point, Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawTextLayout(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, textLayout, point, brush);

        public void DrawTextLayout(Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout, float x, float y, global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawTextLayout(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, textLayout, x, y, color);

        /// <summary>
        /// Returns the layer object produced by the native session; the opacity and clip geometry
        /// are passed through unchanged.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasActiveLayer CreateLayer(float opacity, Microsoft.Graphics.Canvas.Geometry.CanvasGeometry clipGeometry) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.CreateLayer(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, opacity, clipGeometry);

        /// <summary>
        /// Public form called directly on the session. The explicit interface member below forwards
        /// to it, so both paths share one native call.
        /// </summary>
        public float ConvertPixelsToDips(int pixels)
        {
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
        }
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels) => ConvertPixelsToDips(pixels);
        /// <summary>
        /// The rounding mode is passed to the native conversion together with the value; managed
        /// code does no rounding of its own.
        /// </summary>
        public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding)
        {
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
        }
        int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => ConvertDipsToPixels(dips, dpiRounding);
        /// <summary>
        /// Dpi has only an explicit implementation, so callers need an
        /// ICanvasResourceCreatorWithDpi reference to read it.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi
        {
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);
        }
        /// <summary>
        /// The explicit and public Device properties both read through the same lazily queried
        /// resource creator reference.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
        }

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Forwards to the lazily built IDisposable view over the native session. No managed
        /// disposed flag is kept, so calls made after Dispose still reach the native object.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        /// <summary>
        /// Set-only: the mode is pushed to the native session, and there is no getter to read it
        /// back.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasAntialiasing Antialiasing
        {
            set => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.set_Antialiasing(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, value);
        }
        public global::Microsoft.Graphics.Canvas.CanvasDevice Device
        {
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
        }
        /// <summary>
        /// Set-only like Antialiasing. The matrix is a struct passed by value, so changing the
        /// caller's Matrix3x2 variable afterwards has no effect until it is assigned again.
        /// </summary>
        public global::System.Numerics.Matrix3x2 Transform
        {
            set => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.set_Transform(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, value);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same rules as the device version: IInspectable is left to the runtime, other IIDs are
        /// tried on the native session, and Handled is returned only on a non-negative HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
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
