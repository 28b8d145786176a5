#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.ILuminanceToAlphaEffect))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class LuminanceToAlphaEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<LuminanceToAlphaEffect>
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;

        private global::System.IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).GUID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(typeof(global::Microsoft.Graphics.Canvas.ICanvasImage).GUID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(typeof(global::Windows.Graphics.Effects.IGraphicsEffect).GUID), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        public static global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.LuminanceToAlphaEffect>.FromAbi(thisPtr);

        internal LuminanceToAlphaEffect(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(typeof(global::Microsoft.Graphics.Canvas.Effects.ILuminanceToAlphaEffect).GUID);
        }

        public static bool operator ==(LuminanceToAlphaEffect x, LuminanceToAlphaEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(LuminanceToAlphaEffect x, LuminanceToAlphaEffect y) => !(x == y);
        public bool Equals(LuminanceToAlphaEffect other) => this == other;
        public override bool Equals(object obj) => obj is LuminanceToAlphaEffect that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
        public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => GetInvalidRectangles(resourceCreator);
        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);

        global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }

        bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }

        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => GetBounds(resourceCreator);
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => GetBounds(resourceCreator, transform);

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        string global::Windows.Graphics.Effects.IGraphicsEffect.Name
        {
            get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            IsOverridableInterface(iid);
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
