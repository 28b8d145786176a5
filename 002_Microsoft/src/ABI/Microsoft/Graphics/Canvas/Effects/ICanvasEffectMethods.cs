/*
 * Calls methods of native WinRT effect interfaces through their vtables. Each method takes an
 * IObjectReference, reads its raw interface pointer, and invokes one numbered vtable slot as an
 * unmanaged stdcall function pointer. Managed arguments are turned into ABI form by WinRT
 * marshalers before the call and released in finally blocks afterwards. Returned arrays and boxed
 * values are converted back to managed form before their native buffers are freed, and any failing
 * HRESULT becomes a managed exception through ThrowExceptionForHR. Slot numbers start at 6 in
 * every class because the first six vtable entries belong to IUnknown and IInspectable.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Hides the helper class from IntelliSense; it stays public so projected types elsewhere can
    /// call it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static unsafe class ICanvasEffectMethods
    {
        /// <summary>
        /// Interface identifier for this vtable layout; none of the methods below read it, they
        /// rely on _obj already pointing at this interface.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("eb5ddc05-6803-4fae-9074-83d68208e103");

        /// <summary>
        /// Marshals the resource creator to a raw interface pointer and calls slot 6 with the
        /// source index and rectangle; the only result is the HRESULT, which is thrown if it
        /// signals failure.
        /// </summary>
        public static void InvalidateSourceRectangle(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            // The raw pointer is read once and used for both the vtable lookup and the this
            // argument; a null _obj throws here, before anything is marshaled.
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.IObjectReference __resourceCreator = default;
            try
            {
                // Created inside try so the finally block disposes the marshaler whether the
                // native call succeeds or throws.
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler(resourceCreator);
                // Dereferencing ThisPtr gives the vtable, and index 6 picks the function; the Rect
                // is blittable, so it goes by value with no conversion.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, uint, global::Windows.Foundation.Rect, int>)(*(void***)ThisPtr)[6])(ThisPtr, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.GetAbi(__resourceCreator), sourceIndex, invalidRectangle));
                // Keeps _obj reachable until the native call returns, so its finalizer cannot
                // release the native object while ThisPtr is still in use.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.DisposeMarshaler(__resourceCreator);
            }
        }

        /// <summary>
        /// The native method returns the rectangles as an out length plus an out pointer to a
        /// native buffer, which is turned into a managed Rect array.
        /// </summary>
        public static global::Windows.Foundation.Rect[] GetInvalidRectangles(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.IObjectReference __resourceCreator = default;
            // Both return slots start at zero so the DisposeAbiArray call in finally gets an empty
            // pair if the call fails before filling them.
            int __retval_length = default;
            global::System.IntPtr __retval_data = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler(resourceCreator);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, global::System.IntPtr*, int>)(*(void***)ThisPtr)[7])(ThisPtr, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.GetAbi(__resourceCreator), &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // The managed array is built here, before the finally block frees the native
                // buffer described by the length and pointer pair.
                return global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.FromAbiArray((__retval_length, __retval_data));
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.DisposeMarshaler(__resourceCreator);
                // Runs after the return value has been computed, releasing the buffer the native
                // side allocated for the result.
                global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.DisposeAbiArray((__retval_length, __retval_data));
            }
        }

        /// <summary>
        /// Maps an output rectangle back to the area needed from one source; two interface
        /// arguments are marshaled, and the result Rect is written through a pointer into a local.
        /// </summary>
        public static global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.IObjectReference __resourceCreator = default;
            global::WinRT.IObjectReference __sourceEffect = default;
            // Zero-initialised so the address passed as the out parameter refers to a defined
            // value.
            global::Windows.Foundation.Rect __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler(resourceCreator);
                __sourceEffect = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.CreateMarshaler(sourceEffect);
                // Argument order after this is resource creator, output rectangle, source effect,
                // source index, source bounds, then the out pointer for the result.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Foundation.Rect, global::System.IntPtr, uint, global::Windows.Foundation.Rect, global::Windows.Foundation.Rect*, int>)(*(void***)ThisPtr)[8])(ThisPtr, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.GetAbi(__resourceCreator), outputRectangle, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.GetAbi(__sourceEffect), sourceIndex, sourceBounds, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.DisposeMarshaler(__resourceCreator);
                // Released along with the resource creator marshaler whether or not the call
                // threw.
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.DisposeMarshaler(__sourceEffect);
            }
        }

        /// <summary>
        /// Batch form of GetRequiredSourceRectangle: the effects, indices and bounds are passed as
        /// three separate arrays, and the results come back as one native array.
        /// </summary>
        public static global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.IObjectReference __resourceCreator = default;
            // Array marshalers are declared before try so the finally block can dispose whichever
            // of them were created before a failure.
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.MarshalerArray __sourceEffects = default;
            global::WinRT.MarshalBlittable<uint>.MarshalerArray __sourceIndices = default;
            global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.MarshalerArray __sourceBounds = default;
            int __retval_length = default;
            global::System.IntPtr __retval_data = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler(resourceCreator);
                __sourceEffects = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.CreateMarshalerArray(sourceEffects);
                // GetAbiArray yields a length and a data pointer, which are passed as two separate
                // native parameters.
                var (__sourceEffects_length, __sourceEffects_data) = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.GetAbiArray(__sourceEffects);
                __sourceIndices = global::WinRT.MarshalBlittable<uint>.CreateMarshalerArray(sourceIndices);
                // Unsigned indices are blittable, so the marshaler can expose their data to native
                // code without per-element conversion.
                var (__sourceIndices_length, __sourceIndices_data) = global::WinRT.MarshalBlittable<uint>.GetAbiArray(__sourceIndices);
                __sourceBounds = global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.CreateMarshalerArray(sourceBounds);
                var (__sourceBounds_length, __sourceBounds_data) = global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.GetAbiArray(__sourceBounds);
                // Slot 9 takes each input array as a length and pointer pair, in the order
                // effects, indices, bounds, followed by the two out parameters for the result
                // array.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Foundation.Rect, int, global::System.IntPtr, int, global::System.IntPtr, int, global::System.IntPtr, int*, global::System.IntPtr*, int>)(*(void***)ThisPtr)[9])(ThisPtr, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.GetAbi(__resourceCreator), outputRectangle, __sourceEffects_length, __sourceEffects_data, __sourceIndices_length, __sourceIndices_data, __sourceBounds_length, __sourceBounds_data, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.FromAbiArray((__retval_length, __retval_data));
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.DisposeMarshaler(__resourceCreator);
                // The interface array marshaler holds a reference for each effect, so it needs its
                // own dispose call separate from the blittable arrays.
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.DisposeMarshalerArray(__sourceEffects);
                global::WinRT.MarshalBlittable<uint>.DisposeMarshalerArray(__sourceIndices);
                global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.DisposeMarshalerArray(__sourceBounds);
                // Disposed last, after the three input arrays, releasing the native result buffer
                // that FromAbiArray already read.
                global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.DisposeAbiArray((__retval_length, __retval_data));
            }
        }

        /// <summary>
        /// The native getter hands back an object pointer rather than the enum, because a nullable
        /// value crosses the ABI as a boxed reference.
        /// </summary>
        public static global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> get_BufferPrecision(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>)(*(void***)ThisPtr)[10])(ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi unboxes the native reference into a managed Nullable before the finally
                // block releases that pointer.
                return (global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision>)global::ABI.System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision>.FromAbi(__retval);
            }
            finally
            {
                // Releases the pointer the native getter returned, including when FromAbi throws.
                global::ABI.System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Boxes the nullable value into a native reference, passes its pointer to slot 11, and
        /// disposes the box afterward.
        /// </summary>
        public static void set_BufferPrecision(global::WinRT.IObjectReference _obj, global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // CreateMarshaler2 returns an ObjectReferenceValue, whose raw pointer is taken
                // with MarshalInspectable GetAbi below.
                __value = global::ABI.System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision>.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>)(*(void***)ThisPtr)[11])(ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        /// <summary>
        /// Booleans cross the ABI as one byte written through a pointer.
        /// </summary>
        public static bool get_CacheOutput(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>)(*(void***)ThisPtr)[12])(ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true; 0 gives false, while 1 or 255 give true.
            return __retval != 0;
        }

        public static void set_CacheOutput(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Maps true to 1 and false to 0 before the byte is passed to slot 13.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>)(*(void***)ThisPtr)[13])(ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// Only setters are called here, through slots 6, 7 and 8 of the blur effect interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static unsafe class IGaussianBlurEffectMethods
    {
        // Slots follow the order of the setters in GaussianBlurEffect.
        public static void set_BorderMode(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Effects.EffectBorderMode value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The enum is passed by value in its native integer form, with no marshaler.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Effects.EffectBorderMode, int>)(*(void***)ThisPtr)[6])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_Optimization(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Effects.EffectOptimization value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Same pattern as set_BorderMode at the next slot; the optimization enum also goes by
            // value.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Effects.EffectOptimization, int>)(*(void***)ThisPtr)[7])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The source may be any effect source; it is marshaled to an interface pointer and the
        /// marshaler is disposed after slot 8 returns or throws.
        /// </summary>
        public static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.IObjectReference __value = default;
            try
            {
                // Created inside try so the finally block releases the marshaler even when the
                // native call fails.
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>)(*(void***)ThisPtr)[8])(ThisPtr, global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.DisposeMarshaler(__value);
            }
        }
    }

    /// <summary>
    /// Setters for the shadow effect interface, using slots 6, 7 and 8; only the source argument
    /// needs a marshaler.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static unsafe class IShadowEffectMethods
    {
        // Slots follow the order of the setters in ShadowEffect.
        public static void set_BlurAmount(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The blur amount goes to native code as a plain float; no range check happens on this
            // side.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>)(*(void***)ThisPtr)[6])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_ShadowColor(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Color is a blittable struct, so it goes to native code by value just like the float
            // above.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color, int>)(*(void***)ThisPtr)[7])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Same marshaling steps as the blur effect's set_Source, but on this interface's own
        /// vtable slot 8.
        /// </summary>
        public static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.IObjectReference __value = default;
            try
            {
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>)(*(void***)ThisPtr)[8])(ThisPtr, global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the marshaled source pointer whether the call returned or threw.
                global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.DisposeMarshaler(__value);
            }
        }
    }
}
