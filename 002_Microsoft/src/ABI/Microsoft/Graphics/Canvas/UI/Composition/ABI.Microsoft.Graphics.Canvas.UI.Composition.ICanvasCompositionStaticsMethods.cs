using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using WinRT;
namespace ABI.Microsoft.Graphics.Canvas.UI.Composition
{
    internal static class ICanvasCompositionStaticsMethods
    {
        /// <summary>
        /// Same in-memory byte layout as the other byte-array IDs, so the first three fields read
        /// little-endian.
        /// </summary>
        internal static Guid IID { get; } = new Guid(new byte[] { 0x43, 0xEB, 0x2D, 0x16, 0xF5, 0x1C, 0xF8, 0x46, 0xA0, 0xAF, 0x35, 0x6B, 0x23, 0x15, 0x8F, 0x92 });
    }
}
