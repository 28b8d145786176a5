/*
 * Holds only the identifier of the native render target factory interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
namespace ABI.Microsoft.Graphics.Canvas
{
    internal static class ICanvasRenderTargetFactoryMethods
    {
        /// <summary>
        /// The 16 bytes go through the Guid span constructor once, on first use of the class; later
        /// reads return the stored Guid.
        /// </summary>
        public static unsafe Guid IID { get; } = new (new global::System.ReadOnlySpan<byte>(new byte[] { 187, 253, 13, 98, 8, 157, 108, 64, 191, 230, 217, 184, 30, 109, 248, 231 }));
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
