/*
 * All three values are set only in the constructor, so equality and the hash stay stable while an
 * instance is used as a dictionary key. Seperator may be null.
 */
using System;
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// The element layout of a block; equal when format, type and separator are equal.
    /// </summary>
    public class ScpiBlockElementFormat : IEquatable<ScpiBlockElementFormat>
    {
        public ScpiBlockElementFormat(BlockElementFormat format, BlockElementType type, string seperator)
        {
            Format = format;
            Type = type;
            Seperator = seperator;
        }

        public BlockElementFormat Format { get; private set; }

        public BlockElementType Type { get; private set; }

        public string Seperator { get; private set; }

        public bool Equals(ScpiBlockElementFormat other)
        {
            // String == compares ordinally, and two null separators count as equal. Equals(object)
            // routes through 'as', so any other type gives false.
            return other != null && other.Format == Format && other.Type == Type && other.Seperator == Seperator;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ScpiBlockElementFormat);
        }

        public override int GetHashCode()
        {
            // Shifting Type's hash left by 8 stops Format and Type values with the same underlying
            // number from cancelling each other to 0. A null separator contributes 0.
            return Format.GetHashCode() ^ (Type.GetHashCode() << 8) ^ (Seperator == null ? 0 : Seperator.GetHashCode());
        }
    }
}
