/*
 * Wraps a native command list from the Microsoft.Graphics.Canvas runtime; CreateDrawingSession and
 * GetBounds are forwarded to it. Unlike the other wrappers, it has a public constructor. That
 * constructor calls Create on a nested factory class, wraps the returned raw pointer in _inner,
 * releases the raw pointer, and registers this instance for that pointer. The ICanvasCommandList
 * interface uses _inner as is, while ICanvasImage is queried lazily and cached. Identity, disposal
 * and interface queries follow the same pointer-based scheme as the other wrappers.
 */
using ABI.Microsoft.Graphics.Canvas;
using System;
using System.Collections.Concurrent;
using System.Numerics;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Graphics.Effects;
using WinRT;
using WinRT.Interop;

namespace Microsoft.Graphics.Canvas
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasCommandList))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasCommandList))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasCommandList : global::Microsoft.Graphics.Canvas.ICanvasImage, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::WinRT.IWinRTObject, IEquatable<CanvasCommandList>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IDisposable
    {
        /// <summary>
        /// Native object reference; every member, including the ICanvasCommandList path, reads
        /// through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        /// <summary>
        /// Identity pointer for equality and hashing, read from _inner when it is set.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Lazily built IDisposable view of the native object; CompareExchange keeps only the first
        /// wrapper stored if threads race.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable() { _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null); return _lazy_global__System_IDisposable; }
        /// <summary>
        /// _inner is used as the ICanvasCommandList reference directly, with no separate query or
        /// cache.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandList => _inner;
        /// <summary>
        /// Queries the native object for ICanvasImage once; if threads race, the first stored
        /// reference wins and is returned to all of them.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage() { _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null); return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage; }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        public CanvasCommandList(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            // Per COM convention, the returned pointer carries its own reference count, and that
            // count now belongs to this constructor.
            nint ptr = global::Microsoft.Graphics.Canvas.CanvasCommandList._ICanvasCommandListFactory.Instance.Create(resourceCreator);
            try
            {
                // Wraps the pointer in an object reference that becomes the long-lived owner of
                // the native object.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs even if wrapping throws, so the count returned by Create is released on
                // every path.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registers this instance for its native pointer. This reads ThisPtr, so it must come
            // after _inner is assigned.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs last, once _inner is set and the registration is done.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Microsoft.Graphics.Canvas.CanvasCommandList FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasCommandList>.FromAbi(thisPtr);
        /// <summary>
        /// Takes an existing reference and queries it for ICanvasCommandList, so the
        /// ICanvasCommandList path can use _inner directly.
        /// </summary>
        internal CanvasCommandList(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasCommandListMethods.IID);
        }
        /// <summary>
        /// Compares native pointers with null as zero: wrappers over the same pointer are equal,
        /// and null equals only null.
        /// </summary>
        public static bool operator ==(CanvasCommandList x, CanvasCommandList y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(CanvasCommandList x, CanvasCommandList y) => !(x == y);
        public bool Equals(CanvasCommandList other) => this == other;
        public override bool Equals(object obj) => obj is CanvasCommandList that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Calls through _inner as the ICanvasCommandList interface and returns the session wrapper
        /// produced by the native call.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession() => global::ABI.Microsoft.Graphics.Canvas.ICanvasCommandListMethods.CreateDrawingSession(_objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandList);
        /// <summary>
        /// Uses the lazily cached ICanvasImage reference; the transform overload also passes the
        /// Matrix3x2.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Forwards to the IDisposable view, so disposal reaches the native command list.
        /// </summary>
        public void Dispose() { AsInternal(default).Dispose(); }
        unsafe bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // The result is discarded; in this sealed class it is always false.
            IsOverridableInterface(iid);
            // IInspectable stays NotHandled so the runtime's default handling answers it.
            if ((global::WinRT.InterfaceIIDs.IInspectable_IID == iid)) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _ICanvasCommandListFactory
        {
            /// <summary>
            /// Looks up the activation factory for CanvasCommandList and queries it for the factory
            /// interface. This runs once, when Instance is first read.
            /// </summary>
            public _ICanvasCommandListFactory() { _obj = global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.CanvasCommandList>.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasCommandListFactoryMethods.IID); }
            internal static global::Microsoft.Graphics.Canvas.CanvasCommandList._ICanvasCommandListFactory Instance { get; } = new global::Microsoft.Graphics.Canvas.CanvasCommandList._ICanvasCommandListFactory();
            private global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Returns a raw native pointer that the caller owns and must release, as the public
            /// constructor does in its finally block.
            /// </summary>
            internal unsafe nint Create(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
            {
                // Read once into a local that shadows the property, so the same pointer serves
                // both for the vtable lookup and as the call's first argument.
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                nint __retval = default;
                try
                {
                    // Converts resourceCreator into an ABI reference for the
                    // ICanvasResourceCreator interface; the finally block below releases it.
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    // Calls vtable slot 6. Slots 0 to 2 belong to IUnknown and 3 to 5 to
                    // IInspectable, so slot 6 is the factory interface's first own method. A
                    // failing HRESULT is thrown as an exception before __retval can be returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), &__retval));
                    // Keeps the factory reference reachable until the native call has returned, so
                    // its pointer is not released mid-call.
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    // Runs whether or not the call threw, so the reference taken for
                    // resourceCreator is always released.
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                }
            }
        }
    }
}
