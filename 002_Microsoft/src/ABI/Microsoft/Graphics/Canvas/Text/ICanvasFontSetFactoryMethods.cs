/*
 * Exposes one fixed interface identifier, as a Guid, to code in this assembly.
 */
using global::System;
using global::System.Runtime.InteropServices;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Graphics.Canvas.Text
{
    internal static class ICanvasFontSetFactoryMethods
    {
        /// <summary>
        /// Built once when the class is initialized; every read returns that same Guid.
        /// </summary>
        internal static Guid IID { get; } = new Guid(0x3C9C9BDA, 0x70F9, 0x4FF9, 0xAA, 0xB2, 0x3B, 0x42, 0x92, 0x32, 0x86, 0xEE);
    }
}
