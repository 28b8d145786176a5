/*
 * Holds only the identifier Guid for this factory interface, built once from a fixed 16-byte
 * array.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using WinRT;
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    internal static class ICanvasImageSourceFactoryMethods
    {
        internal static Guid IID { get; } = new Guid(new byte[] { 0xDD, 0xBE, 0x96, 0x85, 0xF7, 0xD7, 0x6B, 0x4C, 0xB1, 0xAD, 0x41, 0x94, 0x90, 0x35, 0xE0, 0x84 });
    }
}
