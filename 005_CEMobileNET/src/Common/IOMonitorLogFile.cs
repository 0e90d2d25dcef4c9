/*
 * Reads an IO monitor trace XML file into an ordered list of read and write messages, each tagged
 * with its resource address. The constructor walks the TraceList children in order: a Method_Enter
 * for a write call yields Write entries at once, while a Method_Enter for a read call only arms a
 * flag, and the data is taken from the following Method_Exit. Write buffers are split into
 * separate SCPI commands with Helper.SplitBatchedCommands. Back-to-back reads on one address are
 * merged into a single Read entry by IOMonitorEntry.AddBytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Diagnostics.CodeAnalysis;
using Keysight.CommandExpert.DataModel.Serialization;

namespace Keysight.CommandExpert.Common
{
    /// <summary>
    /// IO tool interaction entry
    /// </summary>
    public class IOMonitorEntry
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="address">Resource address</param>
        /// <param name="bytes">Message bytes.</param>
        /// <param name="type">Message type.</param>
        public IOMonitorEntry(string address, byte[] bytes, IOMessageType type)
        {
            this.Address = address;
            this.Bytes = bytes;
            // Text is the ASCII decoding of the bytes with every trailing '\n' removed, so a reply
            // like "1.23\n" shows as "1.23".
            this.Text = Encoding.ASCII.GetString(bytes).TrimEnd('\n');
            this.MessageType = type;
        }

        /// <summary>
        /// Internal use only
        /// </summary>
        /// <param name="bytes">Bytes to append.</param>
        internal void AddBytes(byte[] bytes)
        {
            // Builds a new array holding the old bytes followed by the new ones, then decodes Text
            // again from the whole buffer, so only newlines at the very end of the merged message
            // are trimmed.
            byte[] newBytes = new byte[Bytes.Length + bytes.Length];
            this.Bytes.CopyTo(newBytes, 0);
            bytes.CopyTo(newBytes, this.Bytes.Length);
            this.Bytes = newBytes;
            this.Text = Encoding.ASCII.GetString(this.Bytes).TrimEnd('\n');
        }

        /// <summary>
        /// Message type
        /// </summary>
        public IOMessageType MessageType { get; private set; }

        /// <summary>
        /// Resource Address
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// Raw message bytes
        /// </summary>
        public byte[] Bytes { get; private set; }

        /// <summary>
        /// Contents of the string
        /// </summary>
        public string Text { get; private set; }
    }


    /// <summary>
    /// Reads IO tool usage from a file
    /// </summary>
    public class IOMonitorLogFile
    {
        /// <summary>
        /// TraceSessionDump XML element name.
        /// </summary>
        public const string TraceSessionDumpElementName = "TraceSessionDump";
        /// <summary>
        /// TraceList XML element name.
        /// </summary>
        public const string TraceListElementName = "TraceList";
        
        /// <summary>
        /// Entries keep trace order; the set holds each distinct address once, however many
        /// messages use it.
        /// </summary>
        private List<IOMonitorEntry> _entries = new List<IOMonitorEntry>();
        private HashSet<string> _addresses = new HashSet<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="file">IO Tool session to load.</param>
        public IOMonitorLogFile(string file)
        {
            // Load the file:
            XmlDocument toolSessionXml = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            toolSessionXml.XmlResolver = null;
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                toolSessionXml.Load(fs);
            }

            XmlElement traceSessionDump = toolSessionXml.DocumentElement;

            XmlHelper.CompareElementName(traceSessionDump, TraceSessionDumpElementName, true);
            XmlElement traceList = XmlHelper.FindElementByName(traceSessionDump, TraceListElementName, true);
            
            // A TraceList with no child nodes is rejected as an empty import.
            if (traceList.ChildNodes.Count == 0)
            {
                throw new Exception("Import file is empty");
            }

            // readIsPending is set by a read call's Method_Enter and cleared by every
            // Method_Enter; lastEntry is the most recent entry of either kind and decides whether
            // read data is merged.
            bool readIsPending = false;
            IOMonitorEntry lastEntry = null;

            for (int i = 0; i < traceList.ChildNodes.Count; ++i)
            {
                XmlNode msg = traceList.ChildNodes[i];
                // A Method_Exit is used only while the latest Method_Enter was a read call,
                // because the read buffer is taken from the exit record.
                if (msg.Name == "Method_Exit")
                {
                    if (readIsPending)
                    {
                        string address = msg.Attributes["Address"].Value;
                        if (String.IsNullOrEmpty(address))
                            continue;

                        string hex = null;
                        // Stays -1 when the exit has no retCnt parameter, which means the whole
                        // decoded buffer is kept.
                        int retCount = -1;
                        foreach (XmlNode node in msg.ChildNodes)
                        {
                            if (node.Name != "Parameter")
                                continue;
                            if (node.Attributes["Name"].Value == "buf")
                            {
                                XmlNode element = node.FirstChild;
                                if (element != null && element.Name == "Element")
                                {
                                    hex = element.Attributes["BinHexValue"].Value;
                                }
                            }
                            if (node.Attributes["Name"].Value == "retCnt")
                            {
                                XmlNode element = node.FirstChild;
                                if (element != null && element.Name == "Element")
                                {
                                    retCount = Int32.Parse(element.Attributes["Value"].Value);
                                }
                            }
                        }
                        if (hex == null)
                            continue;

                        SoapHexBinary data = SoapHexBinary.Parse(hex);
                        byte[] newBytes;
                        // With retCnt 3 and 5 decoded bytes, the first 3 are kept; with retCnt 6
                        // and 4 decoded bytes, the result is 6 bytes whose last 2 stay zero.
                        if (retCount < 0)
                        {
                            newBytes = data.Value;
                        }
                        else
                        {
                            newBytes = new byte[retCount];
                            Array.Copy(data.Value, newBytes, retCount > (data.Value.Length) ? (data.Value.Length) : (retCount) );
                        }
                        
                        // Reads from the same address with no write between them form one entry:
                        // "1.2" followed by "3\n" gives Text "1.23".
                        if (lastEntry != null && lastEntry.MessageType == IOMessageType.Read && lastEntry.Address == address)
                        {
                            lastEntry.AddBytes(newBytes);
                        }
                        else
                        {
                            IOMonitorEntry entry = new IOMonitorEntry(address, newBytes, IOMessageType.Read);

                            // Add the entry:
                            _addresses.Add(address);
                            _entries.Add(entry);
                            lastEntry = entry;
                        }
                    }
                }
                else if (msg.Name == "Method_Enter")
                {
                    // Clearing the flag on every Method_Enter means an exit counts as read data
                    // only when it follows a read call.
                    readIsPending = false;
                    string methodName = msg.Attributes["MethodName"].Value;
                    
                    if (methodName == "VISA::viRead" || methodName == "SICL::iread" || methodName == "SICL_B::tulip_read")
                    {
                        readIsPending = true;
                    }
                    else if (methodName == "VISA::viWrite" || methodName == "SICL::iwrite" || methodName == "SICL_B::tulip_write")
                    {
                        string address = msg.Attributes["Address"].Value;
                        if (String.IsNullOrEmpty(address))
                            continue;

                        string hex = null;
                        foreach (XmlNode node in msg.ChildNodes)
                        {
                            if (node.Name != "Parameter")
                                continue;
                            if (node.Attributes["Name"].Value == "buf")
                            {
                                XmlNode element = node.FirstChild;
                                if (element != null && element.Name == "Element")
                                {
                                    hex = element.Attributes["BinHexValue"].Value;
                                    // Only the first buf parameter that carries an Element is
                                    // used.
                                    break;
                                }
                            }
                        }
                        if (hex == null)
                            continue;

                        // The address is recorded before splitting, so it is listed even when the
                        // buffer splits into no segments.
                        _addresses.Add(address);

                        SoapHexBinary data = SoapHexBinary.Parse(hex);

                        // One write can carry several ';'-joined commands, and each one becomes
                        // its own Write entry. Updating lastEntry ensures that the next read
                        // starts a new Read entry instead of merging.
                        byte[][] dataSegments = Helper.SplitBatchedCommands(data.Value);

                        foreach (byte[] dataSegment in dataSegments)
                        {
                            IOMonitorEntry entry = new IOMonitorEntry(address, dataSegment, IOMessageType.Write);

                            // Add the entry:
                            _entries.Add(entry);
                            lastEntry = entry;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// IO tool entries.
        /// </summary>
        public IEnumerable<IOMonitorEntry> Entries
        {
            // Returns the internal list itself, typed as IEnumerable.
            get { return _entries; }
        }

        /// <summary>
        /// Available addresses .
        /// </summary>
        public IEnumerable<string> Addresses
        {
            get { return _addresses; }
        }
    }
}
