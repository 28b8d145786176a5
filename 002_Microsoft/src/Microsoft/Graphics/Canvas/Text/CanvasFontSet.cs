/*
 * Wraps a native font set so managed code can build one from a URI, read its fonts and property
 * values, and dispose it. The public constructor asks a shared activation factory for a native
 * object, wraps the returned pointer in _inner and then registers this instance for that pointer;
 * the internal constructor instead adopts an existing reference. Both reads go straight through
 * _inner, which already is the default interface, to ABI helpers that marshal the results.
 * Equality, hashing, the lazily published Dispose wrapper and the caches follow the same pattern
 * as the font face wrapper, keyed on the native pointer.
 */
#nullable enable

namespace Microsoft.Graphics.Canvas.Text
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.Microsoft.Graphics.Canvas.Text.CanvasFontSet))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Text.ICanvasFontSet))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class CanvasFontSet : global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasFontSet>
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;

        private nint ThisPtr => (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// The default interface reference is _inner itself, so calls through it need no extra
        /// query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasFontSet => _inner;

        public CanvasFontSet(global::System.Uri uri)
        {
            // Returns a raw native pointer; the finally below releases it even when wrapping
            // throws, so _inner keeps its own separate reference to the object.
            global::System.IntPtr ptr = _ICanvasFontSetFactory.Instance.Create(uri);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Must run after _inner is set, because ThisPtr reads it; this registers the new
            // managed instance against its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static new global::Microsoft.Graphics.Canvas.Text.CanvasFontSet FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.FromAbi(thisPtr);
        }

        internal CanvasFontSet(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasFontSet.IID);
        /// <summary>
        /// The default interface IID, the same one the internal constructor queries for.
        /// </summary>
        internal static global::System.Guid PIID => global::ABI.Microsoft.Graphics.Canvas.Text.CanvasFontSet.IID;
        /// <summary>
        /// Compares raw pointers; a null side counts as 0, so two nulls are equal.
        /// </summary>
        public static bool operator ==(CanvasFontSet x, CanvasFontSet y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(CanvasFontSet x, CanvasFontSet y) => !(x == y);
        public bool Equals(CanvasFontSet other) => this == other;
        public override bool Equals(object obj) => obj is CanvasFontSet that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty[] GetPropertyValues(global::Microsoft.Graphics.Canvas.Text.CanvasFontPropertyIdentifier propertyIdentifier)
        {
            // Returns the values the native set holds for the given identifier, marshalled to
            // CanvasFontProperty by the ABI helper.
            return global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasFontSetMethods.GetPropertyValues(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasFontSet, propertyIdentifier);
        }
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Dispose reaches the native object through the lazily created IDisposable wrapper.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace> Fonts
        {
            // Not cached: each read calls the native getter again and marshals a list of
            // CanvasFontFace wrappers.
            get => global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasFontSetMethods.get_Fonts(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasFontSet);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            this.IsOverridableInterface(iid);
            // IInspectable is left to the runtime's default handling; every other IID is tried on
            // the native object, and success reports Handled.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _ICanvasFontSetFactory
        {
            private global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            public _ICanvasFontSetFactory()
            {
                // Queries the class's activation factory for the font set factory interface; this
                // runs once, when the static field below is initialised.
                _obj = global::WinRT.ActivationFactory<CanvasFontSet>.As(global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasFontSetFactoryMethods.IID);
            }

            /// <summary>
            /// Created in the type initializer, so a failed activation surfaces as a type
            /// initialization error on first use of Instance, and every constructor call shares
            /// this one factory.
            /// </summary>
            private static _ICanvasFontSetFactory _instance = new _ICanvasFontSetFactory();
            internal static _ICanvasFontSetFactory Instance => _instance;
        }
    }
}
