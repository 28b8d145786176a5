/*
 * Holds only the identifier of the native command list factory interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
namespace ABI.Microsoft.Graphics.Canvas
{
    internal static class ICanvasCommandListFactoryMethods
    {
        /// <summary>
        /// Built once from 16 bytes through the Guid span constructor on first use of the class;
        /// every read returns that value.
        /// </summary>
        public static unsafe Guid IID { get; } = new (new global::System.ReadOnlySpan<byte>(new byte[] { 104, 78, 212, 179, 49, 217, 91, 75, 185, 87, 8, 136, 152, 10, 125, 80 }));
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
