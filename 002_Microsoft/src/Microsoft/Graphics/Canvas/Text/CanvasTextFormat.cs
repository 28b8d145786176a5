/*
 * Wraps a native Windows Runtime text-format object for .NET code through the C#/WinRT projection
 * and lets callers set its font and layout options. The public constructor activates a new native
 * instance, while FromAbi and the internal constructor wrap an existing one; either way the
 * default interface ends up in _inner. Each property setter passes its value straight to the
 * native object through that reference. Dispose, equality, hashing and COM interface queries also
 * work through _inner. Lazily built members are published with compare-exchange, so concurrent
 * first calls share one instance.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1734

namespace Microsoft.Graphics.Canvas.Text
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextFormat))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICanvasTextFormat))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class CanvasTextFormat :
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<Microsoft.Graphics.Canvas.Text.CanvasTextFormat>
    {
        /// <summary>
        /// Every setter, Dispose call and interface query goes through this reference; the internal
        /// constructor assigns it once.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => (_inner is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // If two threads race, only the first stored view is kept and both return it, so all
            // Dispose calls reach the same object.
            global::System.Threading.Interlocked.CompareExchange(
                ref _lazy_global__System_IDisposable,
                (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject),
                null);
            return _lazy_global__System_IDisposable;
        }
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Alias of _inner used by the property setters; it adds no separate reference or query.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat => _inner;
        /// <summary>
        /// Activation yields an IUnknown reference. The chained internal constructor narrows it to
        /// the default interface before this body runs.
        /// </summary>
        public CanvasTextFormat() :
            this(WinRT.ActivationFactory<CanvasTextFormat>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Runs after _inner is set, since ThisPtr reads it. It registers this managed wrapper
            // for that native pointer with C#/WinRT's ComWrappers support.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat FromAbi(nint thisPtr)
        {
            // A zero pointer returns null instead of a wrapper.
            if(thisPtr is (nint)0)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries objRef for the Guid that PIID reports; the public constructor also passes
        /// through here.
        /// </summary>
        internal CanvasTextFormat(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new Guid(InterfaceIds.CanvasTextFormatIid()));
        internal static global::System.Guid PIID => new Guid(InterfaceIds.CanvasTextFormatIid());
        /// <summary>
        /// Equality follows the native pointer, so wrappers over one native object are equal. Null
        /// counts as pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(CanvasTextFormat x, CanvasTextFormat y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasTextFormat x, CanvasTextFormat y) => !(x == y);
        public bool Equals(CanvasTextFormat other) => this == other;
        public override bool Equals(object obj) => obj is CanvasTextFormat other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Racing first calls may each allocate a dictionary; only the first one stored is kept
            // and returned to all of them.
            global::System.Threading.Interlocked.CompareExchange(
                ref _queryInterfaceCache,
                new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(),
                null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same compare-exchange publication as the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(
                ref _additionalTypeData,
                new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Disposes the native object through the IDisposable view, which is built on first use.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// These properties are setter-only in this declaration. Each assignment goes straight to
        /// the native object, and nothing is kept on the wrapper.
        /// </summary>
        public string FontFamily
        {
            set => ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextFormatMethods.set_FontFamily(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat, value);
        }
        /// <summary>
        /// The float is forwarded as given; this wrapper applies no range check.
        /// </summary>
        public float FontSize
        {
            set => ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextFormatMethods.set_FontSize(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat, value);
        }
        public global::Windows.UI.Text.FontStyle FontStyle
        {
            set => ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextFormatMethods.set_FontStyle(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat, value);
        }
        public global::Windows.UI.Text.FontWeight FontWeight
        {
            set => ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextFormatMethods.set_FontWeight(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat, value);
        }
        /// <summary>
        /// Alignment, option and wrapping values are passed as their projected enum values, with no
        /// translation in the wrapper.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.Text.CanvasHorizontalAlignment HorizontalAlignment
        {
            set => ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextFormatMethods.set_HorizontalAlignment(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat, value);
        }
        public global::Microsoft.Graphics.Canvas.Text.CanvasDrawTextOptions Options
        {
            set => ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextFormatMethods.set_Options(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat, value);
        }
        public global::Microsoft.Graphics.Canvas.Text.CanvasVerticalAlignment VerticalAlignment
        {
            set => ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextFormatMethods.set_VerticalAlignment(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat, value);
        }
        public global::Microsoft.Graphics.Canvas.Text.CanvasWordWrapping WordWrapping
        {
            set => ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextFormatMethods.set_WordWrapping(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextFormat, value);
        }
        private bool IsOverridableInterface(in Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left for the runtime's default handling. Other ids go to TryAs on
            // the native object, and a non-negative HRESULT means ppv now holds the interface.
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
    }
}
