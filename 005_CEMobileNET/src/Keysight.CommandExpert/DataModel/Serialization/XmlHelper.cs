/*
 * Lookup helpers for elements and attributes. They throw XmlException only when required is true;
 * otherwise they return false or null. Writing a null attribute value, or an empty list, removes
 * the attribute. String lists are joined with spaces on write and split on commas or spaces on
 * read. Comments are stored as "design:" or "runtime:" key=value strings, with a writer and a
 * parser for each prefix.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Keysight.CommandExpert.DataModel.Serialization
{
    /// <summary>
    /// Helpers for reading and writing the IDF and SDL XML documents.
    /// </summary>
    public static class XmlHelper
    {
        private const string DesignCommentPrefix = "design:";
        private const string RuntimeCommentPrefix = "runtime:";
        /// <summary>
        /// Both characters split list text, and empty entries are dropped: "a, b  c" yields a, b,
        /// c.
        /// </summary>
        private static readonly char[] _listSeparators = new char[] { ',', ' ' };

        public static XmlWriterSettings DefaultWriterSettings
        {
            get
            {
                // Returns a new settings object on every read, so a caller may change it without
                // affecting other callers. UTF8Encoding(false) writes no byte order mark.
                return new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            }
        }

        public static bool CompareElementName(XmlElement element, string name, bool required)
        {
            // Matching uses LocalName, so namespace prefixes are ignored. A null element counts as
            // a mismatch, and the error message then reports "nothing".
            bool same = element != null && element.LocalName == name;
            if (!same && required)
                throw new XmlException(string.Format("Element '{0}' expected, found '{1}'", name, element == null ? "nothing" : element.LocalName));
            return same;
        }

        public static XmlElement FindElementByName(XmlElement parent, string name, bool required)
        {
            if (parent != null)
            {
                // Only direct children are searched, not deeper descendants. Text and comment
                // nodes are skipped, and the first matching element wins.
                for (XmlNode node = parent.FirstChild; node != null; node = node.NextSibling)
                {
                    XmlElement element = node as XmlElement;
                    if (element != null && element.LocalName == name)
                        return element;
                }
            }
            if (required)
                throw new XmlException(string.Format("Element '{0}' not found", name));
            return null;
        }

        public static XmlElement FindNextElementByName(XmlElement current, string name, bool required)
        {
            if (current != null)
            {
                // The search starts after current, so current itself is never returned. Calling
                // this repeatedly walks through repeated sibling elements of the same name.
                for (XmlNode node = current.NextSibling; node != null; node = node.NextSibling)
                {
                    XmlElement element = node as XmlElement;
                    if (element != null && element.LocalName == name)
                        return element;
                }
            }
            if (required)
                throw new XmlException(string.Format("Element '{0}' not found", name));
            return null;
        }

        public static string GetAttributeValue(XmlElement element, string name, bool required)
        {
            // element must not be null. An attribute that exists but has an empty value returns
            // "", not null.
            XmlAttribute attribute = element.Attributes[name];
            if (attribute == null)
            {
                if (required)
                    throw new XmlException(string.Format("Attribute '{0}' missing on element '{1}'", name, element.LocalName));
                return null;
            }
            return attribute.Value;
        }

        public static void SetAttributeValue(XmlElement element, string name, string value)
        {
            // A null value removes the attribute, so reading it back returns null; an empty string
            // is kept as an attribute.
            if (value == null)
                RemoveAttribute(element, name);
            else
                element.SetAttribute(name, value);
        }

        public static void RemoveAttribute(XmlElement element, string name)
        {
            if (element.HasAttribute(name))
                element.RemoveAttribute(name);
        }

        public static IList<string> ParseStringListAttribute(XmlElement element, string name)
        {
            string text = GetAttributeValue(element, name, false);
            // A missing attribute gives an empty list, never null.
            if (text == null)
                return new List<string>();
            return new List<string>(text.Split(_listSeparators, StringSplitOptions.RemoveEmptyEntries));
        }

        public static void WriteStringListAttribute(XmlElement element, string name, IList<string> values)
        {
            // The round trip with ParseStringListAttribute holds only for values that contain no
            // spaces or commas, because parsing splits on both.
            if (values == null || values.Count == 0)
                RemoveAttribute(element, name);
            else
                element.SetAttribute(name, string.Join(" ", values));
        }

        /// <summary>
        /// Inserts child into parent before the first child element that comes later in order.
        /// </summary>
        public static void AppendElementWithOrder(XmlNode parent, XmlElement child, string[] order)
        {
            // If child's name is not in order, rank is -1, nothing triggers an insert, and child
            // is appended at the end. Example: with order A, B, C and existing children A then C,
            // a new B is inserted before C.
            int rank = Array.IndexOf(order, child.LocalName);
            for (XmlNode node = parent.FirstChild; node != null; node = node.NextSibling)
            {
                XmlElement element = node as XmlElement;
                // Existing elements whose names are not in order have index -1, so they never
                // cause an insert.
                if (element != null && rank >= 0 && Array.IndexOf(order, element.LocalName) > rank)
                {
                    parent.InsertBefore(child, element);
                    return;
                }
            }
            parent.AppendChild(child);
        }

        public static bool ParseDesignComment(string text, out string key, out string value)
        {
            return ParseComment(DesignCommentPrefix, text, out key, out value);
        }

        public static bool ParseRuntimeComment(string text, out string key, out string value)
        {
            return ParseComment(RuntimeCommentPrefix, text, out key, out value);
        }

        public static string WriteDesignComment(string key, string value)
        {
            // Neither the key nor the value is escaped. A key containing '=' would parse back with
            // a shorter key, because parsing splits at the first '='.
            return DesignCommentPrefix + key + "=" + value;
        }

        public static string WriteRuntimeComment(string key, string value)
        {
            return RuntimeCommentPrefix + key + "=" + value;
        }

        private static bool ParseComment(string prefix, string text, out string key, out string value)
        {
            key = null;
            value = null;
            if (text == null)
                return false;
            text = text.Trim();
            // Neither prefix contains '=', so once the prefix matches, eq is at least
            // prefix.Length. Example: "  design:color=red " gives key "color" and value "red".
            // "design:=x" gives an empty key, and the value keeps any later '=' characters.
            int eq = text.IndexOf('=');
            if (!text.StartsWith(prefix, StringComparison.Ordinal) || eq < 0)
                return false;
            key = text.Substring(prefix.Length, eq - prefix.Length);
            value = text.Substring(eq + 1);
            return true;
        }
    }
}
