/*
 * Gives four effect classes a generic nested InterfaceTag<T> so that overload resolution can
 * choose an AsInternal overload from the type argument alone.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
    // Nested tag types that these classes name as Class.InterfaceTag<T>; they only pick an AsInternal overload.
    public sealed partial class EffectTransferTable3D
    {
        public sealed class InterfaceTag<T>
        {
            /// <summary>
            /// The constructor is private and throws, so no InterfaceTag is ever created; only its
            /// type is used.
            /// </summary>
            InterfaceTag() => throw new global::System.NotSupportedException();
        }
    }

    public sealed partial class EmbossEffect
    {
        public sealed class InterfaceTag<T>
        {
            InterfaceTag() => throw new global::System.NotSupportedException();
        }
    }

    public sealed partial class TileEffect
    {
        public sealed class InterfaceTag<T>
        {
            InterfaceTag() => throw new global::System.NotSupportedException();
        }
    }

    public sealed partial class TintEffect
    {
        public sealed class InterfaceTag<T>
        {
            InterfaceTag() => throw new global::System.NotSupportedException();
        }
    }
}
