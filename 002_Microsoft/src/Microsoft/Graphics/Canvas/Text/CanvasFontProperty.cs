/*
 * A plain value holding one font property: which property it is, its text and its locale, compared
 * field by field with ordinal string equality.
 */
namespace Microsoft.Graphics.Canvas.Text
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasFontProperty))]
    public struct CanvasFontProperty : global::System.IEquatable<CanvasFontProperty>
    {
        public global::Microsoft.Graphics.Canvas.Text.CanvasFontPropertyIdentifier Identifier;
        public string Value;
        public string Locale;
        public static bool operator ==(CanvasFontProperty x, CanvasFontProperty y) => x.Identifier == y.Identifier && x.Value == y.Value && x.Locale == y.Locale;
        public static bool operator !=(CanvasFontProperty x, CanvasFontProperty y) => !(x == y);
        public bool Equals(CanvasFontProperty other) => this == other;
        public override bool Equals(object obj) => obj is CanvasFontProperty that && this == that;
        /// <summary>
        /// XOR of the three hashes, with null strings counting as 0; swapping a Value of a and a
        /// Locale of b gives the same hash, which is allowed because == still tells them apart.
        /// </summary>
        public override int GetHashCode() => Identifier.GetHashCode() ^ (Value?.GetHashCode() ?? 0) ^ (Locale?.GetHashCode() ?? 0);
    }
}
