/*
 * Exposes one fixed interface identifier, as a Guid, to internal code.
 */
using global::System;
using global::System.Runtime.InteropServices;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Graphics.Canvas.Text
{
    internal static class ICanvasTextLayoutFactoryMethods
    {
        /// <summary>
        /// Set once when the class is initialized; the getter returns the same value on each read.
        /// </summary>
        internal static Guid IID { get; } = new Guid(0x9C1F7179, 0xACD0, 0x4680, 0x93, 0xD5, 0x95, 0xA6, 0x24, 0x7E, 0x8F, 0x6B);
    }
}
