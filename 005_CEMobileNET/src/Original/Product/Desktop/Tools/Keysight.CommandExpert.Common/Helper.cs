/*
 * Text helpers for SCPI traffic. ToString formats values in the invariant culture.
 * SplitBatchedCommands splits a raw byte buffer on top-level ';' separators. It skips quoted
 * strings, parenthesised lists and '#' binary blocks, and it rebuilds the header path for commands
 * that are relative to the previous command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Keysight.CommandExpert.Common
{
    /// <summary>
    /// Helper class.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Converts an <see cref="IFormattable"/> object to a string.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>A string.</returns>
        public static string ToString(object obj)
        {
            IFormattable f = obj as IFormattable;
            if (f != null)
            {
                // Formattable values use an empty format and the invariant culture, so 1.5 gives
                // "1.5" whatever the thread culture is.
                return f.ToString(string.Empty, CultureInfo.InvariantCulture);
            }
            return obj.ToString();
        }

        /// <summary>
        /// Splits several SCPI messages, possibly concatenated with ";" into multiple SCPI messages
        /// </summary>
        /// <param name="scpi">SCPI command to split.</param>
        /// <returns>Array of separated SCPI commands </returns>
        /// &lt;remarks&gt;
        /// This method conducts a detailed analysis of the provided SCPI command by respecting parentheses and quotes
        /// such that strings, hidden commands (:dtd:...); and lists inside parentheses are respected.
        /// &lt;/remarks&gt;
        public static byte[][] SplitBatchedCommands(byte[] scpi)
        {
            List< byte [] > result = new  List< byte [] >();

            // The quote flag and parenthesis depth limit separator handling to the top level.
            // minStartStart tracks the last top-level ':' in the current segment. rootDepthStart
            // and minStart hold the start and the last colon of the latest rooted segment, and
            // currentSeparatorStart is where the current segment begins.
            bool insideQuotedString = false;
            uint parenthesisDepth = 0;
            uint minStart = 0;
            uint minStartStart = 0;
            uint rootDepthStart = 0;
            uint currentSeparatorStart = 0;

            for (uint i = 0; i < scpi.Length; i++)
            {
                switch (scpi[i])
                {
                    // Skip hidden command blocks
                    case (byte)'#':
                        if (!insideQuotedString && parenthesisDepth == 0)
                        {
                            // "#0" skips to the next newline, and the loop's i++ then steps past
                            // it. "#<n><n digits of length><data>" skips the length-prefixed data.
                            if (scpi.Length <= i + 1)
                                break;
                            byte hashOff = scpi[i + 1];
                            if (hashOff == (byte)'0')
                            {
                                // Skip up until a newline:
                                for (i += 2; i < scpi.Length && scpi[i] != '\n'; i++)
                                    ;
                            }
                            else
                            {
                                // A non-digit after '#' wraps the byte above 9 and is treated as
                                // plain text.
                                hashOff -= (byte)'0';
                                if (hashOff > 9 || scpi.Length <= i + 1 + hashOff)
                                    break;
                                ulong length = 0;
                                for (uint j = 0; j < hashOff; j++)
                                {
                                    length *= 10;
                                    length += (uint)(scpi[i + 2 + j] - (byte)'0');
                                }
                                // For "#15HELLO" at index 0, n is 1 and length is 5, so i becomes
                                // 7 (the 'O') and the loop's i++ moves past the block.
                                if (length >= (ulong)scpi.Length - i)
                                {
                                    // The block extends to the end of the message:
                                    i = (uint)scpi.Length;
                                }
                                else
                                {
                                    i += 1u + hashOff + (uint)length;
                                }
                            }
                        }
                        break;
                    case (byte)'"':
                        if (parenthesisDepth == 0)
                            insideQuotedString = !insideQuotedString;
                        break;
                    case (byte)'(': if (!insideQuotedString) ++parenthesisDepth; break;
                    case (byte)')': if (!insideQuotedString) --parenthesisDepth; break;
                    case (byte)':':
                        // Remembers the last top-level colon, so the header path of a rooted
                        // segment ends there.
                        if (!insideQuotedString && parenthesisDepth == 0)
                            minStartStart = i;
                        break;
                    case (byte)';':
                        if (!insideQuotedString && parenthesisDepth == 0)
                        {
                            // The first segment, or one starting with ':' or '*', is emitted
                            // unchanged and becomes the new root for the relative segments that
                            // follow.
                            if (currentSeparatorStart == 0 || scpi[currentSeparatorStart] == ':' || scpi[currentSeparatorStart] == '*')
                            {
                                result.Add(SubArray(scpi, currentSeparatorStart, i - currentSeparatorStart));
                                rootDepthStart = currentSeparatorStart;
                                minStart = minStartStart;
                            }
                            else if (minStart != rootDepthStart)
                            {
                                // Relative segment: the root's text through its last colon is
                                // prepended. For "SOUR:VOLT 1;CURR 2" the second command becomes
                                // "SOUR:CURR 2".
                                result.Add(SubArray(scpi, rootDepthStart, minStart - rootDepthStart + 1).Concat(SubArray(scpi, currentSeparatorStart, i - currentSeparatorStart)).ToArray());
                            }
                            else
                            {
                                result.Add(SubArray(scpi, currentSeparatorStart, i - currentSeparatorStart));
                            }
                            // The next segment starts after the ';', and its colon tracking is
                            // reset to that position.
                            currentSeparatorStart = minStartStart = i + 1;
                        }
                        break;
                }
            }
            // The tail after the last ';' follows the same rules. A trailing ';' adds no empty
            // segment, and empty input returns an empty array.
            if (currentSeparatorStart < scpi.Length)
            {
                if (scpi[currentSeparatorStart] == ':' || scpi[currentSeparatorStart] == '*')
                {
                    result.Add(SubArray(scpi, currentSeparatorStart));
                }
                else if (minStart != rootDepthStart)
                {
                    result.Add(SubArray(scpi, rootDepthStart, minStart - rootDepthStart + 1).Concat(SubArray(scpi, currentSeparatorStart)).ToArray());
                }
                else
                {
                    result.Add(SubArray(scpi, currentSeparatorStart));
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Copies length bytes starting at start into a new array; the two-argument overload copies
        /// through to the end.
        /// </summary>
        private static byte[] SubArray(byte[] array, uint start, uint length)
        {
            byte[] result = new byte[length];
            Array.Copy(array, (long)start, result, 0, length);
            return result;
        }
        private static byte[] SubArray(byte[] array, uint start)
        {
            return SubArray(array, start, (uint)array.Length - start);
        }
    }
}
