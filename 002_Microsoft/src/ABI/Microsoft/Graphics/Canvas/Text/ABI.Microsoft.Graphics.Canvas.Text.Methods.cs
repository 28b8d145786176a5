/*
 * Static helpers that call the native font-set, text-format and text-layout interfaces through
 * their vtables, plus IID holders for several text interfaces. Each call takes the raw pointer
 * from the IObjectReference, marshals its arguments, invokes one slot as an unmanaged stdcall
 * function pointer, and throws on a failing HRESULT. Values that own native memory (a returned
 * array, a returned collection interface, a marshaled string) are released in a finally block
 * whether the call succeeds or throws. Plain enums, floats and structs pass by value and need no
 * cleanup. Slot numbers belong to each interface, so the same setter name sits at different slots
 * in ICanvasTextFormat and ICanvasTextLayout.
 */
using global::WinRT;

namespace ABI.Microsoft.Graphics.Canvas.Text
{
    internal static unsafe class ICanvasFontSetMethods
    {
        /// <summary>
        /// The native side returns the values as a count and a pointer to the first element through
        /// two out parameters. CanvasFontProperty is marshaled as non-blittable, so FromAbiArray
        /// converts each element into a new managed array rather than copying raw bytes, and
        /// DisposeAbiArray then frees the native array.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty[] GetPropertyValues(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasFontPropertyIdentifier propertyIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            // These start at 0 and zero so the finally block hands DisposeAbiArray a defined pair
            // even if the call throws.
            int __retval_length = default;
            global::System.IntPtr __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Text.CanvasFontPropertyIdentifier, int*, global::System.IntPtr*, int>)(*(void***)ThisPtr)[6])(ThisPtr, propertyIdentifier, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalNonBlittable<global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty>.FromAbiArray((__retval_length, __retval_data));
            }
            finally
            {
                global::WinRT.MarshalNonBlittable<global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty>.DisposeAbiArray((__retval_length, __retval_data));
            }
        }

        /// <summary>
        /// Slot 7 returns a native collection interface. FromAbi wraps it as
        /// IReadOnlyList&lt;CanvasFontFace&gt;, and DisposeAbi in the finally block releases the
        /// out reference the call handed back.
        /// </summary>
        public static global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace> get_Fonts(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>)(*(void***)ThisPtr)[7])(ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Graphics.Canvas.Text.CanvasFontFace>>.DisposeAbi(__retval);
            }
        }
    }

    internal static unsafe class ICanvasTextFormatMethods
    {
        /// <summary>
        /// MarshalString converts the managed string into a WinRT string and owns it until
        /// DisposeMarshaler frees it in the finally block, after the native call has returned or
        /// failed.
        /// </summary>
        public static void set_FontFamily(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __value = default;
            try
            {
                __value = global::WinRT.MarshalString.CreateMarshaler(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>)(*(void***)ThisPtr)[6])(ThisPtr, global::WinRT.MarshalString.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__value);
            }
        }

        public static void set_FontSize(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>)(*(void***)ThisPtr)[7])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// FontStyle is an enum from Windows.UI.Text and passes by value, as does the FontWeight
        /// struct in the next setter.
        /// </summary>
        public static void set_FontStyle(global::WinRT.IObjectReference _obj, global::Windows.UI.Text.FontStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Text.FontStyle, int>)(*(void***)ThisPtr)[8])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_FontWeight(global::WinRT.IObjectReference _obj, global::Windows.UI.Text.FontWeight value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Text.FontWeight, int>)(*(void***)ThisPtr)[9])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_HorizontalAlignment(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasHorizontalAlignment value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Text.CanvasHorizontalAlignment, int>)(*(void***)ThisPtr)[10])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_Options(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasDrawTextOptions value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Text.CanvasDrawTextOptions, int>)(*(void***)ThisPtr)[11])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_VerticalAlignment(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasVerticalAlignment value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Text.CanvasVerticalAlignment, int>)(*(void***)ThisPtr)[12])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_WordWrapping(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasWordWrapping value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Text.CanvasWordWrapping, int>)(*(void***)ThisPtr)[13])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// Reading IID throws, but the call helpers below never read it, so they still work.
    /// </summary>
    internal static unsafe class ICanvasTextLayoutMethods
    {
        // No file gives this IID.
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasTextLayout");

        /// <summary>
        /// Rect is blittable, so the native side writes it straight into the local through its
        /// address and no finally block is needed. Slot 6 here is a getter, and
        /// set_HorizontalAlignment sits at slot 7 here but at slot 10 on ICanvasTextFormat.
        /// </summary>
        public static global::Windows.Foundation.Rect get_DrawBounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect*, int>)(*(void***)ThisPtr)[6])(ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static void set_HorizontalAlignment(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasHorizontalAlignment value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Text.CanvasHorizontalAlignment, int>)(*(void***)ThisPtr)[7])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_Options(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasDrawTextOptions value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Text.CanvasDrawTextOptions, int>)(*(void***)ThisPtr)[8])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static void set_VerticalAlignment(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasVerticalAlignment value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.Graphics.Canvas.Text.CanvasVerticalAlignment, int>)(*(void***)ThisPtr)[9])(ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// The IID getter is expression-bodied, so each read throws NotSupportedException naming
    /// ICanvasTextRenderingParameters while the class itself still loads.
    /// </summary>
    internal static class ICanvasTextRenderingParametersMethods
    {
        // No file gives this IID.
        public static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasTextRenderingParameters");
    }

    /// <summary>
    /// Reading IID calls InterfaceIds.GetCanvasTypographyIid, which throws NotSupportedException
    /// for ICanvasTypography, so each read throws before any Guid is built.
    /// </summary>
    internal static class ICanvasTypographyMethods
    {
        // The same IID the CanvasTypography marshaler uses.
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.GetCanvasTypographyIid());
    }
}
