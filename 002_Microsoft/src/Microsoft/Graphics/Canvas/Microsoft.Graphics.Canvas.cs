#pragma warning disable 

using System;
using WinRT;

namespace Microsoft.Graphics.Canvas
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasVirtualBitmap))]
    [global::WinRT.ProjectedRuntimeClass(typeof (global::Microsoft.Graphics.Canvas.ICanvasVirtualBitmap))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class CanvasVirtualBitmap : global::Microsoft.Graphics.Canvas.ICanvasImage, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasVirtualBitmap>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// These lazily filled fields are volatile so that a value published by CompareExchange on
        /// one thread is seen by readers on other threads through the null-coalescing fast path.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;

        /// <summary>
        /// These are created on first use only, so wrappers that are never cast dynamically do not
        /// allocate the dictionaries.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Equality and hashing both rest on this native pointer. Two managed wrappers of one
        /// native object therefore compare equal and hash alike.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Several threads may each build a wrapper here. CompareExchange stores only the first
            // one, and the losing instances are dropped. Returning the field rather than the local
            // new value makes every caller get the same stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            // The first reference to be published wins. Reading the field back afterwards gives
            // every caller the same stored reference, even when another thread won the race.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Microsoft.Graphics.Canvas.ICanvasImage).GetHelperType())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }

        /// <summary>
        /// The ICanvasImage reference is obtained from the native object only on the first
        /// GetBounds call and is reused after that.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

        /// <summary>Creates a <see cref="CanvasVirtualBitmap"/> from a native ABI object reference.</summary>
        /// <param name="thisPtr">The native ABI object reference.</param>
        /// <returns>The <see cref="CanvasVirtualBitmap"/> instance represented by the object reference.</returns>
        public static global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null rather than to a wrapper. Non-zero pointers go through
            // MarshalInspectable, which may return an existing managed wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null; return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasVirtualBitmap>.FromAbi(thisPtr);
        }

        internal CanvasVirtualBitmap(global::WinRT.IObjectReference objRef)
        {
            // _inner holds the reference narrowed to the class's default interface, and ThisPtr
            // comes from it. Other interfaces are obtained from it on demand.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Microsoft.Graphics.Canvas.ICanvasVirtualBitmap).GetHelperType()));
        }

        /// <summary>
        /// Determines whether the specified CanvasVirtualBitmap instances are considered equal.
        /// </summary>
        /// <param name="x">The first CanvasVirtualBitmap instance to compare.</param>
        /// <param name="y">The second CanvasVirtualBitmap instance to compare.</param>
        /// <returns><c>true</c> if both CanvasVirtualBitmap instances are the same instance or wrap the same ABI object; otherwise, <c>false</c>.</returns>
        public static bool operator ==(CanvasVirtualBitmap x, CanvasVirtualBitmap y) => ((x is null) ? new IntPtr(0) : x.ThisPtr) == ((y is null) ? new IntPtr(0) : y.ThisPtr);

        /// <summary>
        /// Determines whether the specified CanvasVirtualBitmap instances are considered unequal.
        /// </summary>
        /// <param name="x">The first CanvasVirtualBitmap instance to compare.</param>
        /// <param name="y">The second CanvasVirtualBitmap instance to compare.</param>
        /// <returns><c>true</c> if both CanvasVirtualBitmap instances are different instance and the ABI objects they wrap are different; otherwise, <c>false</c>.</returns>
        public static bool operator !=(CanvasVirtualBitmap x, CanvasVirtualBitmap y) => !(x == y);

        /// <summary>
        /// Determines whether the specified CanvasVirtualBitmap instance is considered equal to another specified CanvasVirtualBitmap instance.
        /// </summary>
        /// <param name="other">The other instance to compare.</param>
        /// <returns><c>true</c> if both CanvasVirtualBitmap instances are the same instance or wrap the same ABI object; otherwise, <c>false</c>.</returns>
        public bool Equals(CanvasVirtualBitmap other) => this == other;

        /// <summary>
        /// Determines whether the specified object is considered equal to the current instance.
        /// </summary>
        /// <param name="obj">The other object to compare.</param>
        /// <returns><c>true</c> if both CanvasVirtualBitmap instances are the same instance or the other object wraps the same ABI object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is CanvasVirtualBitmap that && this == that;

        /// <summary>
        /// Returns the hash code for the current instance.
        /// </summary>
        /// <returns>The hash code for the current instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// A true value lets the interop layer unwrap this wrapper to its native object when it is
        /// passed back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// This is the same reference that ThisPtr and the lazy interface lookups use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary is kept, so all threads share one cache. A dictionary
            // built by a thread that lost the race is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Only the first dictionary is kept, so all threads see the same type data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
 
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The bounds come from the native image and are measured with the given resource creator.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        /// <summary>
        /// This explicit implementation forwards to the public overload, so both paths behave the
        /// same.
        /// </summary>
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);
        /// <summary>
        /// The transform is applied to the image before its bounds are measured.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);

        /// <summary>
        /// This empty tag type exists only so that AsInternal overloads can be chosen by interface
        /// type through default(InterfaceTag&lt;I&gt;).
        /// </summary>
        private struct InterfaceTag<I>{};
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Dispose is forwarded through a lazily created IDisposable projection over the native
        /// object rather than through _inner directly.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        // Helper to determine if the 'this' instance has
        // unsealed runtimeclass authored in current type's hierarchy
        // implementing the current interface. This is used to prevent
        // infinite recursion in projected interface method calls.
        // ICustomQueryInterface.GetInterface will check whether the
        // RCW is castable to the requested interface and call IDIC.GetInterface
        // for custom mapped interfaces. This can result in infinite
        // recursion if the call to IDIC check isn't prevented using this helper.
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Every IID except IInspectable is answered by the wrapped native object. The IInspectable
        /// query is passed back as NotHandled so the runtime's own handling applies.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path, including the NotHandled returns, because it is
            // an out parameter.
            ppv = (nint)0;

            IsOverridableInterface(iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value, not only zero, counts as success,
            // and in that case ppv holds the interface pointer for the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.Graphics.Canvas.UI
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof (global::Microsoft.Graphics.Canvas.UI.ICanvasCreateResourcesEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class CanvasCreateResourcesEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasCreateResourcesEventArgs>
    {
        private global::WinRT.IObjectReference _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Equality and hashing both rest on this native pointer. Two wrappers of one native object
        /// compare equal.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>Creates a <see cref="CanvasCreateResourcesEventArgs"/> from a native ABI object reference.</summary>
        /// <param name="thisPtr">The native ABI object reference.</param>
        /// <returns>The <see cref="CanvasCreateResourcesEventArgs"/> instance represented by the object reference.</returns>
        public static global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null. Non-zero pointers go through MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero) return null; return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.FromAbi(thisPtr);
        }

        internal CanvasCreateResourcesEventArgs(global::WinRT.IObjectReference objRef)
        {
            // _inner holds the reference narrowed to the default interface, and ThisPtr comes from
            // it.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Microsoft.Graphics.Canvas.UI.ICanvasCreateResourcesEventArgs).GetHelperType()));
        }

        /// <summary>
        /// Determines whether the specified CanvasCreateResourcesEventArgs instances are considered equal.
        /// </summary>
        /// <param name="x">The first CanvasCreateResourcesEventArgs instance to compare.</param>
        /// <param name="y">The second CanvasCreateResourcesEventArgs instance to compare.</param>
        /// <returns><c>true</c> if both CanvasCreateResourcesEventArgs instances are the same instance or wrap the same ABI object; otherwise, <c>false</c>.</returns>
        public static bool operator ==(CanvasCreateResourcesEventArgs x, CanvasCreateResourcesEventArgs y) => ((x is null) ? new IntPtr(0) : x.ThisPtr) == ((y is null) ? new IntPtr(0) : y.ThisPtr);

        /// <summary>
        /// Determines whether the specified CanvasCreateResourcesEventArgs instances are considered unequal.
        /// </summary>
        /// <param name="x">The first CanvasCreateResourcesEventArgs instance to compare.</param>
        /// <param name="y">The second CanvasCreateResourcesEventArgs instance to compare.</param>
        /// <returns><c>true</c> if both CanvasCreateResourcesEventArgs instances are different instance and the ABI objects they wrap are different; otherwise, <c>false</c>.</returns>
        public static bool operator !=(CanvasCreateResourcesEventArgs x, CanvasCreateResourcesEventArgs y) => !(x == y);

        /// <summary>
        /// Determines whether the specified CanvasCreateResourcesEventArgs instance is considered equal to another specified CanvasCreateResourcesEventArgs instance.
        /// </summary>
        /// <param name="other">The other instance to compare.</param>
        /// <returns><c>true</c> if both CanvasCreateResourcesEventArgs instances are the same instance or wrap the same ABI object; otherwise, <c>false</c>.</returns>
        public bool Equals(CanvasCreateResourcesEventArgs other) => this == other;

        /// <summary>
        /// Determines whether the specified object is considered equal to the current instance.
        /// </summary>
        /// <param name="obj">The other object to compare.</param>
        /// <returns><c>true</c> if both CanvasCreateResourcesEventArgs instances are the same instance or the other object wraps the same ABI object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is CanvasCreateResourcesEventArgs that && this == that;

        /// <summary>
        /// Returns the hash code for the current instance.
        /// </summary>
        /// <returns>The hash code for the current instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// A true value lets the interop layer unwrap this wrapper to its native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary is kept, so all threads share one cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Only the first dictionary is kept, so all threads see the same type data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
 
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        // Helper to determine if the 'this' instance has
        // unsealed runtimeclass authored in current type's hierarchy
        // implementing the current interface. This is used to prevent
        // infinite recursion in projected interface method calls.
        // ICustomQueryInterface.GetInterface will check whether the
        // RCW is castable to the requested interface and call IDIC.GetInterface
        // for custom mapped interfaces. This can result in infinite
        // recursion if the call to IDIC check isn't prevented using this helper.
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Every IID except IInspectable is answered by the wrapped native object. The IInspectable
        /// query is passed back as NotHandled so the runtime's own handling applies.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;

            IsOverridableInterface(iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value counts as success, and ppv then
            // holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl))]
    [global::WinRT.ProjectedRuntimeClass(typeof (global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControl))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class CanvasControl : global::Microsoft.UI.Xaml.Controls.UserControl, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasControl>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// These are volatile so that the fast-path null check sees a reference published by
        /// another thread.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        /// <summary>
        /// Equality and hashing both rest on this native pointer. Two wrappers of one native object
        /// compare equal.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Members of the default interface use _inner directly, with no extra query.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi()
        {
            // The first reference to be published wins. Reading the field back afterwards gives
            // every caller the same stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).GetHelperType())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        }

        /// <summary>
        /// The reference is resolved on first DPI use and then cached.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            // The first reference to be published wins. Reading the field back afterwards gives
            // every caller the same stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator).GetHelperType())), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }

        /// <summary>
        /// The reference is resolved on first Device access and then cached.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();

        // Default constructor
        public CanvasControl() : this(global::WinRT.ActivationFactory<CanvasControl>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration has to follow the activating constructor, because ThisPtr is only valid
            // once _inner has been set there.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // This runs after registration and ties the lifetime handling to _inner.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Creates a <see cref="CanvasControl"/> from a native ABI object reference.</summary>
        /// <param name="thisPtr">The native ABI object reference.</param>
        /// <returns>The <see cref="CanvasControl"/> instance represented by the object reference.</returns>
        public static new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null. Non-zero pointers go through MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero) return null; return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.FromAbi(thisPtr);
        }

#pragma warning disable CA2255
        /// <summary>
        /// The base constructor receives the DerivedComposed marker so that the UserControl base
        /// does not activate its own native object. This constructor supplies the native object
        /// instead.
        /// </summary>
        internal CanvasControl(global::WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // _inner holds the reference narrowed to the default interface, and the other
            // interface references are derived from it lazily.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControl).GetHelperType()));
        }
#pragma warning restore CA2255

        /// <summary>
        /// Determines whether the specified CanvasControl instances are considered equal.
        /// </summary>
        /// <param name="x">The first CanvasControl instance to compare.</param>
        /// <param name="y">The second CanvasControl instance to compare.</param>
        /// <returns><c>true</c> if both CanvasControl instances are the same instance or wrap the same ABI object; otherwise, <c>false</c>.</returns>
        public static bool operator ==(CanvasControl x, CanvasControl y) => ((x is null) ? new IntPtr(0) : x.ThisPtr) == ((y is null) ? new IntPtr(0) : y.ThisPtr);

        /// <summary>
        /// Determines whether the specified CanvasControl instances are considered unequal.
        /// </summary>
        /// <param name="x">The first CanvasControl instance to compare.</param>
        /// <param name="y">The second CanvasControl instance to compare.</param>
        /// <returns><c>true</c> if both CanvasControl instances are different instance and the ABI objects they wrap are different; otherwise, <c>false</c>.</returns>
        public static bool operator !=(CanvasControl x, CanvasControl y) => !(x == y);

        /// <summary>
        /// Determines whether the specified CanvasControl instance is considered equal to another specified CanvasControl instance.
        /// </summary>
        /// <param name="other">The other instance to compare.</param>
        /// <returns><c>true</c> if both CanvasControl instances are the same instance or wrap the same ABI object; otherwise, <c>false</c>.</returns>
        public bool Equals(CanvasControl other) => this == other;

        /// <summary>
        /// Determines whether the specified object is considered equal to the current instance.
        /// </summary>
        /// <param name="obj">The other object to compare.</param>
        /// <returns><c>true</c> if both CanvasControl instances are the same instance or the other object wraps the same ABI object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is CanvasControl that && this == that;

        /// <summary>
        /// Returns the hash code for the current instance.
        /// </summary>
        /// <returns>The hash code for the current instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// A true value lets the interop layer unwrap this wrapper to its native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        public void Invalidate() => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.Invalidate(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl);
        public void RemoveFromVisualTree() => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.RemoveFromVisualTree(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl);
        public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs> Draw
        {
            // Get_Draw returns a pair of delegates. Item1 subscribes the handler and Item2
            // unsubscribes it; this keys the control's event source.
            add => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.Get_Draw(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl, this).Item1(value);
            // Removal must use the same handler instance that was added.
            remove => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.Get_Draw(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl, this).Item2(value);
        }

        /// <summary>
        /// The result depends on the DPI the control currently reports.
        /// </summary>
        public float ConvertPixelsToDips(int pixels) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels) => ConvertPixelsToDips(pixels);
        /// <summary>
        /// How a fractional pixel count is resolved is chosen by dpiRounding.
        /// </summary>
        public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
        int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => ConvertDipsToPixels(dips, dpiRounding);
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);

        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);

        /// <summary>
        /// This defers to UserControl, so the check covers interfaces that the composed base may
        /// implement.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// A true result from IsOverridableInterface hands the query back to the runtime as
        /// NotHandled before the native object is asked. IInspectable is also left to the runtime's
        /// default handling. Any other IID goes to the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;

            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value counts as success, and ppv then
            // holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof (global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasDrawEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class CanvasDrawEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasDrawEventArgs>
    {
        private global::WinRT.IObjectReference _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Equality and hashing both rest on this native pointer. Two wrappers of one native object
        /// compare equal.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Members of the default interface use _inner directly, with no extra query.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasDrawEventArgs => _inner;

        /// <summary>Creates a <see cref="CanvasDrawEventArgs"/> from a native ABI object reference.</summary>
        /// <param name="thisPtr">The native ABI object reference.</param>
        /// <returns>The <see cref="CanvasDrawEventArgs"/> instance represented by the object reference.</returns>
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null. Non-zero pointers go through MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero) return null; return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>.FromAbi(thisPtr);
        }

        internal CanvasDrawEventArgs(global::WinRT.IObjectReference objRef)
        {
            // _inner holds the reference narrowed to the default interface, and ThisPtr comes from
            // it.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasDrawEventArgs).GetHelperType()));
        }

        /// <summary>
        /// Determines whether the specified CanvasDrawEventArgs instances are considered equal.
        /// </summary>
        /// <param name="x">The first CanvasDrawEventArgs instance to compare.</param>
        /// <param name="y">The second CanvasDrawEventArgs instance to compare.</param>
        /// <returns><c>true</c> if both CanvasDrawEventArgs instances are the same instance or wrap the same ABI object; otherwise, <c>false</c>.</returns>
        public static bool operator ==(CanvasDrawEventArgs x, CanvasDrawEventArgs y) => ((x is null) ? new IntPtr(0) : x.ThisPtr) == ((y is null) ? new IntPtr(0) : y.ThisPtr);

        /// <summary>
        /// Determines whether the specified CanvasDrawEventArgs instances are considered unequal.
        /// </summary>
        /// <param name="x">The first CanvasDrawEventArgs instance to compare.</param>
        /// <param name="y">The second CanvasDrawEventArgs instance to compare.</param>
        /// <returns><c>true</c> if both CanvasDrawEventArgs instances are different instance and the ABI objects they wrap are different; otherwise, <c>false</c>.</returns>
        public static bool operator !=(CanvasDrawEventArgs x, CanvasDrawEventArgs y) => !(x == y);

        /// <summary>
        /// Determines whether the specified CanvasDrawEventArgs instance is considered equal to another specified CanvasDrawEventArgs instance.
        /// </summary>
        /// <param name="other">The other instance to compare.</param>
        /// <returns><c>true</c> if both CanvasDrawEventArgs instances are the same instance or wrap the same ABI object; otherwise, <c>false</c>.</returns>
        public bool Equals(CanvasDrawEventArgs other) => this == other;

        /// <summary>
        /// Determines whether the specified object is considered equal to the current instance.
        /// </summary>
        /// <param name="obj">The other object to compare.</param>
        /// <returns><c>true</c> if both CanvasDrawEventArgs instances are the same instance or the other object wraps the same ABI object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is CanvasDrawEventArgs that && this == that;

        /// <summary>
        /// Returns the hash code for the current instance.
        /// </summary>
        /// <returns>The hash code for the current instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// A true value lets the interop layer unwrap this wrapper to its native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary is kept, so all threads share one cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Only the first dictionary is kept, so all threads see the same type data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
 
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::Microsoft.Graphics.Canvas.CanvasDrawingSession DrawingSession => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasDrawEventArgsMethods.get_DrawingSession(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasDrawEventArgs);

        // Helper to determine if the 'this' instance has
        // unsealed runtimeclass authored in current type's hierarchy
        // implementing the current interface. This is used to prevent
        // infinite recursion in projected interface method calls.
        // ICustomQueryInterface.GetInterface will check whether the
        // RCW is castable to the requested interface and call IDIC.GetInterface
        // for custom mapped interfaces. This can result in infinite
        // recursion if the call to IDIC check isn't prevented using this helper.
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Every IID except IInspectable is answered by the wrapped native object. The IInspectable
        /// query is passed back as NotHandled so the runtime's own handling applies.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;

            IsOverridableInterface(iid);
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value counts as success, and ppv then
            // holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
