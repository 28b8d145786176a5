/*
 * Wraps three native Windows Runtime text objects: a text layout, text rendering parameters and
 * typography. Each wrapper holds one native reference and forwards equality, hashing and COM
 * interface queries to it. The text layout is the only one managed code can create directly. Its
 * public constructor calls a shared factory object, wraps the raw pointer it gets back, releases
 * that pointer and registers the new wrapper with the runtime. The other two are reached only
 * through an existing reference or FromAbi. Disposal goes through a lazily built IDisposable view,
 * which the rendering parameters class lacks.
 */
using System;

namespace Microsoft.Graphics.Canvas.Text
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextLayout))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(ICanvasTextLayout))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    unsafe public sealed partial class CanvasTextLayout :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasTextLayout>
    {
        /// <summary>
        /// Native layout reference; set either from the factory result in the public constructor or
        /// by narrowing an existing reference in the internal one.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Only the first wrapper stored is kept, so racing first Dispose calls share one
            // IDisposable view.
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer that ==, Equals and GetHashCode all compare.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Alias for _inner that the property accessors pass to the ABI methods.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayout => _inner;

        public CanvasTextLayout(Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, string textString, Microsoft.Graphics.Canvas.Text.CanvasTextFormat textFormat, float requestedWidth, float requestedHeight)
        {
            // The five arguments go as given to the shared factory, which returns a raw pointer to
            // the new native layout that this constructor must release.
            nint __instance = global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout._ICanvasTextLayoutFactory.Instance.Create(resourceCreator, textString, textFormat, requestedWidth, requestedHeight);
            try
            {
                // GetObjectReferenceForInterface wraps the raw pointer; _inner holds its own
                // reference, which is still in use after the finally.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__instance);
            }
            finally
            {
                // Runs even if wrapping throws, so the pointer from Create is always released
                // exactly once here.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__instance);
            }
            // ThisPtr reads _inner, so registration has to come after the assignment above; it
            // ties this managed instance to the native pointer in the runtime's wrapper tracking.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static Microsoft.Graphics.Canvas.Text.CanvasTextLayout FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.FromAbi(thisPtr);

        /// <summary>
        /// Used when a reference already exists; As narrows it to the layout interface by IID, and
        /// no factory call or registration happens on this path.
        /// </summary>
        internal CanvasTextLayout(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.IID);
        /// <summary>
        /// The default interface IID, the same one the internal constructor narrows to.
        /// </summary>
        internal static global::System.Guid PIID => global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.IID;

        /// <summary>
        /// Equality by native pointer with null as zero, so two wrappers over the same layout are
        /// equal and two nulls are equal.
        /// </summary>
        public static bool operator ==(CanvasTextLayout x, CanvasTextLayout y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(CanvasTextLayout x, CanvasTextLayout y) => !(x == y);
        public bool Equals(CanvasTextLayout other) => this == other;
        public override bool Equals(object obj) => obj is CanvasTextLayout that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publish-once: the first dictionary stored wins, and every caller returns it.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The tag argument only picks this overload by type.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose()
        {
            // Disposes through the IDisposable view, building it on first use.
            AsInternal(default).Dispose();
        }

        /// <summary>
        /// Each read calls the native layout; the managed side caches no value.
        /// </summary>
        public global::Windows.Foundation.Rect DrawBounds => global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.get_DrawBounds(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayout);
        /// <summary>
        /// These three properties are write-only here: each value goes straight to the native
        /// layout, and this wrapper has no getter to read it back.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.Text.CanvasHorizontalAlignment HorizontalAlignment { set => global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.set_HorizontalAlignment(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayout, value); }
        public global::Microsoft.Graphics.Canvas.Text.CanvasDrawTextOptions Options { set => global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.set_Options(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayout, value); }
        public global::Microsoft.Graphics.Canvas.Text.CanvasVerticalAlignment VerticalAlignment { set => global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.set_VerticalAlignment(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayout, value); }
        /// <summary>
        /// With no overridable interfaces, every query except IInspectable falls through to the native object.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Runtime entry point for interface queries made on this managed object from native code.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable stays NotHandled so the runtime supplies its own answer.
            if (WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs go to the native layout; success, a non-negative HRESULT, leaves the
            // interface pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

#nullable enable
        internal sealed partial class _ICanvasTextLayoutFactory
        {
            /// <summary>
            /// Reference to the activation factory, narrowed to the layout factory interface;
            /// Create calls go through it.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Built once, when the nested type is initialized, and shared by every
            /// CanvasTextLayout constructed later. If getting the factory throws, the type
            /// initializer fails and later uses of Instance fail too.
            /// </summary>
            private static _ICanvasTextLayoutFactory _instance = new _ICanvasTextLayoutFactory();
            private nint ThisPtr => _obj.ThisPtr;
            public _ICanvasTextLayoutFactory()
            {
                // Looks up the activation factory for CanvasTextLayout and narrows it by IID to
                // the factory interface.
                _obj = global::WinRT.ActivationFactory<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.As(global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutFactoryMethods.IID);
            }

            /// <summary>
            /// The single shared factory used by the public CanvasTextLayout constructor.
            /// </summary>
            internal static global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout._ICanvasTextLayoutFactory Instance => _instance;
        }
#nullable restore
    }
}
namespace Microsoft.Graphics.Canvas.Text
{
    /// <summary>
    /// Unlike the layout and typography wrappers, this class implements no IDisposable and has no
    /// Dispose method, so this type offers no way to dispose the native object.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(ICanvasTextRenderingParameters))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    unsafe public sealed class CanvasTextRenderingParameters :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasTextRenderingParameters>
    {
        /// <summary>
        /// Native rendering-parameters reference, narrowed by the internal constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// There is no public constructor, so instances come only from here or from the internal
        /// constructor; a zero pointer gives null.
        /// </summary>
        public static Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.FromAbi(thisPtr);

        /// <summary>
        /// As narrows the given reference to the rendering-parameters interface by IID.
        /// </summary>
        internal CanvasTextRenderingParameters(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextRenderingParametersMethods.IID);
        /// <summary>
        /// The default interface IID, matching the one used by the internal constructor.
        /// </summary>
        internal static global::System.Guid PIID => global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextRenderingParametersMethods.IID;

        /// <summary>
        /// Same pointer identity as the other wrappers: null counts as zero, and wrappers over one
        /// native object are equal.
        /// </summary>
        public static bool operator ==(CanvasTextRenderingParameters x, CanvasTextRenderingParameters y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(CanvasTextRenderingParameters x, CanvasTextRenderingParameters y) => !(x == y);
        public bool Equals(CanvasTextRenderingParameters other) => this == other;
        public override bool Equals(object obj) => obj is CanvasTextRenderingParameters that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first cache published is kept.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Always false, so no interface query is answered by managed code in place of the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left to the runtime; other IIDs are tried on the native object
            // below.
            if (WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.Graphics.Canvas.Text
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTypography))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(ICanvasTypography))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    unsafe public sealed partial class CanvasTypography :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasTypography>
    {
        /// <summary>
        /// Native typography reference; set only by the internal constructor, since this class has
        /// no public one.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // A losing thread's wrapper is dropped, and every caller returns the stored
            // IDisposable view.
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        public static Microsoft.Graphics.Canvas.Text.CanvasTypography FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Microsoft.Graphics.Canvas.Text.CanvasTypography>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows an existing reference to the typography interface by IID.
        /// </summary>
        internal CanvasTypography(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTypographyMethods.IID);

        /// <summary>
        /// Equal when both sides wrap the same native pointer, or both are null.
        /// </summary>
        public static bool operator ==(CanvasTypography x, CanvasTypography y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(CanvasTypography x, CanvasTypography y) => !(x == y);
        public bool Equals(CanvasTypography other) => this == other;
        public override bool Equals(object obj) => obj is CanvasTypography that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose()
        {
            // Disposes the native typography object through the lazily created IDisposable view.
            AsInternal(default).Dispose();
        }

        /// <summary>
        /// Returns false for every IID, leaving every query to the native object or the runtime.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is answered by the runtime, not by the native object.
            if (WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID succeeds only if the native typography object returns a non-negative
            // HRESULT for it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Unsupported IIDs fall back to the runtime's default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
