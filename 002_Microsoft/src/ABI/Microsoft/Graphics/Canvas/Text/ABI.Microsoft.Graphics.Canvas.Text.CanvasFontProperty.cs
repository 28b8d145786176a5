using System;
using System.Runtime.InteropServices.Marshalling;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using WinRT;
#nullable enable
namespace ABI.Microsoft.Graphics.Canvas.Text
{
    [EditorBrowsable(EditorBrowsableState.Never)]
#if EMBED
    internal
#else
    public
#endif
    struct CanvasFontProperty
    {
        public global::Microsoft.Graphics.Canvas.Text.CanvasFontPropertyIdentifier Identifier;
        public IntPtr Value;
        public IntPtr Locale;
        public unsafe struct Marshaler
        {
            public global::WinRT.MarshalString _Value;
            public global::WinRT.MarshalString _Locale;
            public CanvasFontProperty __abi;
            public void Dispose()
            {
                global::WinRT.MarshalString.DisposeMarshaler(this._Value);
                global::WinRT.MarshalString.DisposeMarshaler(this._Locale);
            }
        }

        public static unsafe CanvasFontProperty.Marshaler CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty arg)
        {
            var __marshaler = new CanvasFontProperty.Marshaler();
            bool __success = false;
            try
            {
                __marshaler._Value = global::WinRT.MarshalString.CreateMarshaler(arg.Value);
                __marshaler._Locale = global::WinRT.MarshalString.CreateMarshaler(arg.Locale);
                __marshaler.__abi = new CanvasFontProperty
                {
                    Identifier = arg.Identifier,
                    Value = global::WinRT.MarshalString.GetAbi(__marshaler._Value),
                    Locale = global::WinRT.MarshalString.GetAbi(__marshaler._Locale),
                }
;
                __success = true;
                return __marshaler;
            }
            finally
            {
                if (!__success)
                {
                    __marshaler.Dispose();
                }
            }
        }

        public static CanvasFontProperty GetAbi(CanvasFontProperty.Marshaler m) => m.__abi;
        public static global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty FromAbi(CanvasFontProperty arg) => new global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty
        {
            Identifier = arg.Identifier,
            Value = global::WinRT.MarshalString.FromAbi(arg.Value),
            Locale = global::WinRT.MarshalString.FromAbi(arg.Locale),
        }
;
        public static CanvasFontProperty FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty arg) => new CanvasFontProperty
        {
            Identifier = arg.Identifier,
            Value = global::WinRT.MarshalString.FromManaged(arg.Value),
            Locale = global::WinRT.MarshalString.FromManaged(arg.Locale),
        }
;
        public static unsafe void CopyAbi(CanvasFontProperty.Marshaler arg, IntPtr dest) => *(CanvasFontProperty*)dest = GetAbi(arg);
        public static unsafe void CopyManaged(global::Microsoft.Graphics.Canvas.Text.CanvasFontProperty arg, IntPtr dest) => *(CanvasFontProperty*)dest = FromManaged(arg);
        public static void DisposeMarshaler(CanvasFontProperty.Marshaler m) => m.Dispose();
        public static void DisposeAbi(CanvasFontProperty abi)
        {
            global::WinRT.MarshalString.DisposeAbi(abi.Value);
            global::WinRT.MarshalString.DisposeAbi(abi.Locale);
        }
    }
}
