/*
 * Wraps a native Windows Runtime color-management profile object; in this part of the class the
 * managed side offers identity, disposal and COM interface lookup. The constructor stores a
 * reference queried for IColorManagementProfile, and Dispose, equality and QueryInterface all work
 * from it. The IDisposable wrapper and the two IWinRTObject dictionaries are created on first use
 * with Interlocked.CompareExchange, so racing first calls keep a single stored instance.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;

namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.ColorManagementProfile))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IColorManagementProfile))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed unsafe partial class ColorManagementProfile : global::System.IDisposable, ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable, global::System.IEquatable<ColorManagementProfile>
    {
        /// <summary>
        /// Reference queried for IColorManagementProfile, assigned once by the constructor and
        /// returned as NativeObject.
        /// </summary>
        private IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer used as identity by ==, Equals and GetHashCode.
        /// </summary>
        private IntPtr ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Stores the IDisposable wrapper only if none is stored yet, then rereads the field so
        /// that concurrent callers all receive the same instance.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// A zero pointer maps to null; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.FromAbi(thisPtr);

        internal ColorManagementProfile(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.IColorManagementProfile.IID);

        /// <summary>
        /// Compares native pointers with null treated as IntPtr.Zero: null == null is true, null
        /// never equals a wrapper with a non-zero pointer, and separate wrappers of one native
        /// pointer are equal.
        /// </summary>
        public static bool operator ==(ColorManagementProfile x, ColorManagementProfile y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ColorManagementProfile x, ColorManagementProfile y) => !(x == y);
        public bool Equals(ColorManagementProfile other) => this == other;
        public override bool Equals(object obj) => obj is ColorManagementProfile other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publish-once creation: if two threads race, the losing dictionary is discarded and both
        /// return the stored one. AdditionalTypeData follows the same scheme.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Every Dispose call goes to the same lazily built wrapper over _inner.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        unsafe CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            var _ = IsOverridableInterface(iid);

            // Leave QI for IInspectable to the runtime.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Every IID except IInspectable is tried on the native object; a non-negative HRESULT
            // from TryAs means Handled with ppv set, and a negative one means NotHandled.
            return ((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
