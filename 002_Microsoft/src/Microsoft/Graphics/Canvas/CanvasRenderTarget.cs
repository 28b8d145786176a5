/*
 * Wraps a native render target that managed code can create either from a DPI-aware resource
 * creator plus a size, or from a resource creator plus width, height and DPI. Each public
 * constructor asks the shared activation factory for a raw pointer, turns it into the _inner
 * object reference, releases the raw pointer and registers this instance against the native
 * pointer. CreateDrawingSession and the interface query hook then work through _inner, while
 * equality treats the native pointer as identity.
 */
#pragma warning disable 0168 // Warning CS0168: The variable 'ex' is declared but never used
#pragma warning disable 0169 // Warning CS0169: The field 'x' is never used
#pragma warning disable 0414 // Warning CS0414: The field 'x' is assigned but its value is never used 
#pragma warning disable 0649 // Warning CS0649: Field 'x' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Warning CS8305: Type 'x' is for evaluation purposes only and is subject to change or removal in future updates.
#pragma warning disable CA1416
using System;
using System.Runtime.InteropServices;
using WinRT;

namespace Microsoft.Graphics.Canvas
{
    [WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasRenderTarget))]
    [ProjectedRuntimeClass(typeof(ICanvasRenderTarget))]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class CanvasRenderTarget : CanvasBitmap, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<CanvasRenderTarget>
    {
        private IObjectReference _inner;

        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Alias for _inner used by the method helpers; no separate interface query is made for it.
        /// </summary>
        private IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTarget => _inner;

        /// <summary>
        /// The base CanvasBitmap is constructed with DerivedComposed.Instance, and _inner is filled
        /// in afterwards from the factory result.
        /// </summary>
        public CanvasRenderTarget(ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Size size) : base(DerivedComposed.Instance)
        {
            IntPtr ptr = _ICanvasRenderTargetFactory.Instance.CreateWithSize(resourceCreator, size);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // The raw pointer returned by the factory is released in the finally, even if
                // wrapping throws; from here on only _inner is used to reach the object.
                MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration must follow the assignment of _inner because ThisPtr reads it; it ties
            // this managed instance to that native pointer.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        public CanvasRenderTarget(ICanvasResourceCreator resourceCreator, float width, float height, float dpi) : base(DerivedComposed.Instance)
        {
            // Same sequence as the size constructor, but through the width, height and DPI factory
            // method.
            IntPtr ptr = _ICanvasRenderTargetFactory.Instance.CreateWithWidthAndHeightAndDpi(resourceCreator, width, height, dpi);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ptr);
            }
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        public static CanvasRenderTarget FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<CanvasRenderTarget>.FromAbi(thisPtr);
        }

        internal CanvasRenderTarget(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Used when wrapping an existing native object; on this path there is no factory call
            // and no registration.
            _inner = objRef.As(new Guid(IidStrings.CanvasRenderTarget()));
        }

        /// <summary>
        /// Equality compares native pointers, with null mapped to IntPtr.Zero, so two nulls are
        /// equal and two wrappers over one pointer are equal.
        /// </summary>
        public static bool operator ==(CanvasRenderTarget x, CanvasRenderTarget y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(CanvasRenderTarget x, CanvasRenderTarget y) => !(x == y);

        public bool Equals(CanvasRenderTarget other) => this == other;

        public override bool Equals(object obj) => obj is CanvasRenderTarget other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        IObjectReference IWinRTObject.NativeObject => _inner;

        public CanvasDrawingSession CreateDrawingSession()
        {
            // Delegates to the method helper with the render-target interface reference and
            // returns the session that helper marshals back.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetMethods.CreateDrawingSession(_objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTarget);
        }

        /// <summary>
        /// Defers to CanvasBitmap, so the base class decides which IIDs GetInterface leaves to the
        /// runtime.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and any IID the base marks overridable are left NotHandled; any other
            // IID is queried on the native object, where a non-negative HRESULT means success.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return CustomQueryInterfaceResult.Handled;
            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _ICanvasRenderTargetFactory
        {
            private IObjectReference _obj;
            private IntPtr ThisPtr => _obj.ThisPtr;

            public _ICanvasRenderTargetFactory()
            {
                // Obtains the CanvasRenderTarget activation factory narrowed to the factory
                // interface; this runs once, for the single static instance.
                _obj = ActivationFactory<CanvasRenderTarget>.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetFactoryMethods.IID);
            }

            internal unsafe nint CreateWithSize(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Size size)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID);
                    // Calls vtable slot 6 directly: slots 0 to 5 belong to IUnknown and
                    // IInspectable, so 6 is the factory's first method. A failing HRESULT is
                    // turned into an exception before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Size, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), size, &__retval));
                    // Keeps the factory reference alive until the native call has returned,
                    // because only its raw ThisPtr was passed.
                    global::System.GC.KeepAlive(_obj);
                    // The caller owns the returned raw pointer and must release it, as both
                    // constructors do in their finally blocks.
                    return __retval;
                }
                finally
                {
                    // The marshaler for resourceCreator is disposed on every path, including when
                    // the native call fails and throws.
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.DisposeMarshaler(__resourceCreator);
                }
            }

            internal unsafe nint CreateWithWidthAndHeightAndDpi(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float width, float height, float dpi)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    // Slot 7 is the factory's second method; width, height and dpi pass by value
                    // as floats.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, float, nint*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__resourceCreator), width, height, dpi, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.DisposeMarshaler(__resourceCreator);
                }
            }

            internal static _ICanvasRenderTargetFactory Instance => _instance;

            /// <summary>
            /// Created during type initialization, so the activation factory lookup happens the
            /// first time this nested type is used.
            /// </summary>
            private static _ICanvasRenderTargetFactory _instance = new _ICanvasRenderTargetFactory();
        }
    }
}
#pragma warning restore CA1416
#pragma warning restore 0108
#pragma warning restore 0105
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8305
