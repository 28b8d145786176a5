using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
namespace ABI.Microsoft.Graphics.Canvas
{
    internal static class ICanvasBitmapStaticsMethods
    {
        /// <summary>
        /// Interface identifier built from the 16 bytes in Guid byte order. These bytes must stay
        /// as they are, or queries for this interface will fail.
        /// </summary>
        public static unsafe Guid IID { get; } = new (new global::System.ReadOnlySpan<byte>(new byte[] { 234, 141, 148, 200, 29, 164, 194, 76, 175, 154, 253, 222, 1, 182, 6, 220 }));
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
