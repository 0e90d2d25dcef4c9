/*
 * Turns a brace-delimited attribute string such as {Binding Path=Foo, Mode='One Way'} into an
 * ArgMap. The map holds the type name under "type" plus one entry per argument, here path=Foo and
 * mode=One Way. Each parse call creates its own instance, whose text and cursor every helper reads
 * and advances. getNext reads the type, then alternates getName and getValue around commas and
 * recurses for nested braces. A value without a name is stored under "defaultparm".
 */
using System;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer {
    class XamlAttributeParser {
        private string mText;
        private int mPos;
        private XamlAttributeParser(string attributes) {
            mText = attributes;
            mPos = 0;
        }

        private void skipWhite() {
            while (mPos < mText.Length) {
                char c = mText[mPos++];
                if (c != ' ' && c != '\t') {
                    mPos--;
                    break;
                }
            }
        }

        /// <summary>
        /// Leading blanks are skipped first. Returns the position just past the first ch, or just
        /// past a '}' at brace depth 0, skipping balanced inner braces. Returns -1 when the text
        /// runs out.
        /// </summary>
        int skipToChar(char ch) {
            int braceLevel = 0;
            skipWhite();
            if (mPos >= mText.Length) return -1;
            do {
                char c = mText[mPos++];
                if (c == ch) return mPos;
                else if (c == '{') {
                    braceLevel++;
                }
                else if (c == '}') {
                    if (braceLevel > 0) {
                        braceLevel--;
                    }
                    else {
                        return mPos;
                    }
                }
            } while (mPos < mText.Length);
            return -1;
        }

        private string getType() {
            skipWhite();
            if (mPos >= mText.Length) return null;

            int pos0 = mPos;
            while (mPos < mText.Length) {
                char c = mText[mPos++];
                if (c == ' ' || c == '\t' || c == '}') {
                    break;
                }
            }
            // The stopping delimiter is excluded from the type name. When that delimiter was '}',
            // getNext sees it at mPos-1 and returns a map holding only the type, as for
            // {StaticResource}.
            return mText.Substring(pos0, mPos - 1 - pos0);
        }

        private string getName() {
            skipWhite();
            if (mPos >= mText.Length) return null;

            int pos0 = mPos;
            do {
                char c = mText[mPos++];
                // A ',' or '}' before any '=' marks a positional value, so the cursor is rewound
                // for getValue to read it.
                if (c == '}' || c == ',') {

                    mPos = pos0;
                    return "DefaultParm";
                }
                if (c == '=') {
                    return mText.Substring(pos0, mPos - 1 - pos0);
                }
            } while (mPos < mText.Length);
            mPos = pos0;
            return "DefaultParm";
        }

        private object getValue() {
            skipWhite();
            if (mPos >= mText.Length) return null;
            object ret;
            if (mText[mPos] == '{') {
                ret = getNext();
            } else if (mText[mPos] == '\'') {
                int pos0 = mPos + 1;
                mPos++;
                // Returns null, so no entry is added, when the closing quote is missing or a '}'
                // ends the scan first. Trailing blanks are trimmed, but leading ones are kept.
                if (skipToChar('\'') == -1) return null;
                if (mText[mPos - 1] != '\'') return null;
                // trim blanks off end
                int end = (mPos - 1);
                while (end > pos0 && mText[end - 1] == ' ') --end;
                ret = mText.Substring(pos0, end - pos0);
            } else {

                int pos0 = mPos;
                int nextpos = skipToChar(',');
                int cnt = mPos;
                // For Path=Foo, the scan ends past the comma, so the count steps back over it and
                // over trailing blanks, giving Foo. mPos-- then leaves the cursor on that comma or
                // brace for getNext.
                if (nextpos != -1 || mText[cnt - 1] == '}') cnt--;
                while (cnt > pos0 && mText[cnt - 1] == ' ') cnt--;
                ret = mText.Substring(pos0, cnt - pos0);
                mPos--;
            }

            return ret;
        }
        // get a next item. Assume mText[mPos] == '{'
        private ArgMap getNext() {
            if (skipToChar('{') < 0) return null;
            ArgMap map = new ArgMap();
            string typename = getType();
            map.Put("type", typename);
            if (mPos > 0 && mText[mPos - 1] == '}') return map;

            while (mPos < mText.Length) {
                string name = getName();
                if (name == null) break;
                // Names are lowercased with the invariant culture, while values keep their case.
                name = name.ToLowerInvariant();
                object value = getValue();
                if (value != null) map.Put(name, value);

                skipWhite();
                if (mPos >= mText.Length) break;
                if (mText[mPos++] != ',') break;
            }

            return map;
        }

        public static ArgMap parse(string attributes) {
            XamlAttributeParser m = new XamlAttributeParser(attributes);
            return m.getNext();
        }
    }
}
