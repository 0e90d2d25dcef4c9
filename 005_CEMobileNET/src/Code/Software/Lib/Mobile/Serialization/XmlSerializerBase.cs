using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Keysight.CommandExpert.DataModel.Serialization
{
    /// <summary>
    /// Abstract base class for serialization of an instance of type T, to stream, filepath, or XmlDocument
    /// </summary>
    /// <typeparam name="T">type of object to be serialized</typeparam>
    public abstract class XmlSerializerBase<T> where T : IDocument
    {
        /// <summary>
        /// A method to be invoked to update a sequence file from one schema version to another
        /// </summary>
        /// <param name="doc">the sequence XML doc</param>
        /// <returns>true if doc was updated and should be resaved, false if doc was not updated</returns>
        protected delegate bool ConvertHandler(XmlDocument doc);

        /// <summary>
        /// Culture for the XML (language and number format conventions)
        /// </summary>
        private readonly CultureInfo _cultureInfo = CultureInfo.InvariantCulture;
        /// <summary>
        /// Contains the methods to invoke to update a sequence file from one schema version to another
        /// </summary>
        private readonly Dictionary<string, ConvertHandler> _converters = new Dictionary<string, ConvertHandler>();

        /// <summary>
        /// Protected constructor called to create objects of derived classes.
        /// </summary>
        protected XmlSerializerBase()
        {
        }

        /// <summary>
        /// Loads an object of type T from an existing XML document.
        /// </summary>
        /// <param name="docObject">the object to be loaded from the document</param>
        /// <param name="docXml">the XML document from which docObject will be loaded</param>
        public void LoadFromDocument(T docObject, XmlDocument docXml)
        {
            if (docObject == null)
                throw new ArgumentNullException("docObject");
            if (docXml == null)
                throw new ArgumentNullException("docXml");
            // Only the starting version is checked here, either as the latest or as having a
            // converter. A missing later step in the chain is not caught until ConvertXml throws
            // partway through.
            if (!IsKnownVersion(docXml))
                throw new ArgumentException("This sequence was created in a newer version of Command Expert and cannot be opened.");

            // convert the sequence XML to the latest schema version, which will allow the
            // sequence to be saved to the same latest schema version
            bool isConverted = ConvertXml(docXml, SchemaVersionAttributeName, LatestSchemaVersionValue);

            // load the sequence using the latest schema version
            ParseDocument(docObject, docXml);

            // These are set last, after parsing, so the object starts clean. IsConverted tells the
            // caller the XML was upgraded and can be resaved in the latest schema.
            docObject.IsConverted = isConverted;
            docObject.IsDirty = false;
        }

        /// <summary>
        /// Loads a document from an input stream.
        /// </summary>
        /// <param name="docObject">the document to be loaded from the stream</param>
        /// <param name="stream">the input stream use as source for the document</param>
        public void LoadFromStream(T docObject, Stream stream)
        {
            if (docObject == null)
                throw new ArgumentNullException("docObject");
            if (stream == null)
                throw new ArgumentNullException("stream");

            XmlDocument docXml = new XmlDocument();
            // Malformed XML throws here, before the version check or any change to docObject.
            docXml.Load(stream);
            LoadFromDocument(docObject, docXml);
        }

        /// <summary>
        /// Loads a document from the file system.
        /// </summary>
        /// <param name="docObject">the document to be loaded</param>
        /// <param name="filePath">the file path where the document can be loaded from</param>
        public void LoadFromFile(T docObject, String filePath)
        {
            if (docObject == null)
                throw new ArgumentNullException("docObject");
            if (filePath == null)
                throw new ArgumentNullException("filePath");
            using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                LoadFromStream(docObject, stream);
                // FilePath is recorded only after the load succeeds. If loading throws, docObject
                // keeps its previous FilePath.
                docObject.FilePath = filePath;
                docObject.IsDirty = false;
            }
        }

        /// <summary>
        /// Loads a document from a string
        /// </summary>
        /// <param name="docObject">the document to be loaded from the text</param>
        /// <param name="text">the text used as source for the document</param>
        public void LoadFromText(T docObject, String text)
        {
            if (docObject == null)
                throw new ArgumentNullException("docObject");
            if (text == null)
                throw new ArgumentNullException("stream");

            // due to a bug in z3810's version of the xerces parser, any characters before the first '<' will cause load to fail
            int i = 0;
            // This skips everything before the first '<'. If the text has no '<', i ends at
            // text.Length, the substring is empty and the load throws.
            while ((i < text.Length) && (text[i] != '<'))
                i++;

            byte[] data = Encoding.UTF8.GetBytes(text.Substring(i));

            using (Stream stream = new MemoryStream(data))
            {
                LoadFromStream(docObject, stream);
            }
        }

        /// <summary>
        /// Saves the given document to a XmlDocument
        /// </summary>
        /// <param name="docObject">the document containing the data to be saved</param>
        /// <param name="document">the documen to be filled with the data to be saved</param>
        public void SaveToDocument(T docObject, XmlDocument document)
        {
            if (docObject == null)
                throw new ArgumentNullException("docObject");
            if (document == null)
                throw new ArgumentNullException("document");

            ToDocument(document, docObject);
        }

        /// <summary>
        /// Saves the given document to an output stream.
        /// </summary>
        /// <param name="docObject">the document to be saved</param>
        /// <param name="stream">the output stream where docObject is to be saved</param>
        public void SaveToStream(T docObject, Stream stream)
        {
            if (docObject == null)
                throw new ArgumentNullException("docObject");
            if (stream == null)
                throw new ArgumentNullException("stream");

            // write the data to an XML document
            XmlDocument document = new XmlDocument();
            SaveToDocument(docObject, document);

            // write the XML document to the output stream
            using (XmlWriter writer = XmlWriter.Create(stream, XmlHelper.DefaultWriterSettings))
            {
                document.WriteTo(writer);
                // This cuts off whatever lies past the written XML, because SaveToFile opens an
                // existing file without truncating it. The stream must be seekable, or SetLength
                // throws.
                stream.SetLength(stream.Position);
            }
        }

        /// <summary>
        /// Saves the given document to a filepath in the file system.
        /// </summary>
        /// <param name="docObject">the document to be saved</param>
        /// <param name="filePath">the filepath where the document is to be saved</param>
        public void SaveToFile(T docObject, String filePath)
        {
            if (docObject == null)
                throw new ArgumentNullException("docObject");
            if (filePath == null)
                throw new ArgumentNullException("filePath");
            // OpenOrCreate keeps the old file length. SaveToStream's SetLength removes leftover
            // bytes when the new document is shorter.
            using (Stream stream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write))
            {
                SaveToStream(docObject, stream);
            }
        }

        /// <summary>
        /// Saves the given document to a string.
        /// </summary>
        /// <param name="docObject">the document object to be serialized and stored</param>
        /// <param name="builder">the string to be filled with serialized data</param>
        public void SaveToText(T docObject, StringBuilder builder)
        {
            if (docObject == null)
                throw new ArgumentNullException("docObject");
            if (builder == null)
                throw new ArgumentNullException("builder");

            // create a memory stream into which we can serialize the document object
            using (MemoryStream stream = new MemoryStream())
            {
                // serialize the docObject to the memory stream
                SaveToStream(docObject, stream);

                // retrieve the characters from the memory stream as text, then remove the the XML
                // header and STX characters
                String docText = Encoding.UTF8.GetString(stream.GetBuffer(), 0, (int)stream.Position);
                // GetBuffer returns the whole internal buffer, so decoding stops at Position. Any
                // preamble decoded before the first '<' is dropped.
                int i = 0;
                while (docText[i] != '<')
                {
                    i++;
                    // No opening tag was found, so builder is left exactly as it was passed in.
                    if (i == docText.Length)
                        return; // failed to find opening tag in serialized document; will return empty string in builder
                }

                // append the serialized document to the string builder
                builder.Append(docText.Substring(i));
            }
        }

        /// <summary>
        /// Determines whether or not a sequence document can be opened.  Generally, this means that the
        /// document's schema version is less than or equal to the latest schema version recognized by
        /// Scripting Tool.
        /// </summary>
        /// <param name="docXml">the sequence to be loaded</param>
        /// <returns>true if docXml can be opened, false otherwise</returns>
        private bool IsKnownVersion(XmlDocument docXml)
        {
            if (docXml == null)
                throw new ArgumentNullException("docXml");

            String schemaVersion = XmlHelper.GetAttributeValue(docXml.DocumentElement, SchemaVersionAttributeName, true);
            // A document already at the latest version opens directly. Any other version needs a
            // converter registered under that exact string.
            if (schemaVersion == LatestSchemaVersionValue)
                return true;

            return _converters.ContainsKey(schemaVersion);
        }
        
        /// <summary>
        /// Serialize all of the metadata actions associated with an item so that they can be
        /// output to an XmlElement
        /// </summary>
        /// <param name="context">the item whose metadata is to be serialized</param>
        /// <param name="element">the XmlElement that will contain the serialized metadata</param>
        protected void SerializeMetadata(DataModelItem context, XmlElement element)
        {
            // serialize design metadata so that it resides at the beginning of the element
            foreach (KeyValuePair<string, string> pair in context.DesignMetadata)
            {
                // AppendChild places each comment after any children already in the element.
                // Within one call, design entries always come before runtime entries.
                string comment = XmlHelper.WriteDesignComment(pair.Key, pair.Value);
                element.AppendChild(element.OwnerDocument.CreateComment(comment));
            }

            // serialize run-time metadata so that it resides at the end of the element
            foreach (KeyValuePair<string, string> pair in context.RuntimeMetadata)
            {
                string comment = XmlHelper.WriteRuntimeComment(pair.Key, pair.Value);
                element.AppendChild(element.OwnerDocument.CreateComment(comment));
            }
        }

        /// <summary>
        /// Deserialize all of the metadata from an XmlElement into a DataModelItem.
        /// </summary>
        /// <param name="context">the DataModelItem into which metadata will be deserialized</param>
        /// <param name="element">the XmlElement that is being descerialized into a DataModelItem</param>
        protected void DeserializeMetadata(DataModelItem context, XmlElement element)
        {
            // Only direct child comments are scanned, so metadata on nested elements is left for
            // their own items. A repeated key keeps the last value seen.
            foreach (XmlNode child in element.ChildNodes)
            {
                XmlComment comment = child as XmlComment;
                if (comment == null)
                    continue;

                string metaKey, metaValue;
                
                // look for design time metadata
                if (XmlHelper.ParseDesignComment(comment.Data, out metaKey, out metaValue))
                {
                    // The design format is tried first, so a comment that matches both formats is
                    // stored only as design metadata.
                    context.DesignMetadata[metaKey] = metaValue;
                    continue;
                }

                // look for run time metadata
                if (XmlHelper.ParseRuntimeComment(comment.Data, out metaKey, out metaValue))
                {
                    context.RuntimeMetadata[metaKey] = metaValue;
                    continue;
                }
            }
        }

        /// <summary>
        /// For those objects which don't support meta data, throw an exception if any meta data is present.
        /// </summary>
        /// <param name="element">the XmlElement to be checked for metadata</param>
        protected void EnsureNoMetadata(XmlElement element)
        {
            // Ordinary comments are allowed. The first comment that parses as design or runtime
            // metadata throws.
            foreach (XmlNode child in element.ChildNodes)
            {
                XmlComment comment = child as XmlComment;
                if (comment == null)
                    continue;

                string metaKey, metaValue;

                // look for design time metadata
                if (XmlHelper.ParseDesignComment(comment.Data, out metaKey, out metaValue))
                    throw new ApplicationException("unaccounted metadata");

                // look for run time metadata
                if (XmlHelper.ParseRuntimeComment(comment.Data, out metaKey, out metaValue))
                    throw new ApplicationException("unaccounted metadata");
            }
        }

        /// <summary>
        /// Gets the culture for the XML
        /// </summary>
        protected CultureInfo StandardCulture
        {
            // The invariant culture makes numbers read and written the same on every machine, e.g.
            // 1.5 rather than "1,5".
            get { return _cultureInfo; }
        }

        /// <summary>
        /// Gets a singleton containing methods to invoke to update a document from one schema
        /// version to another
        /// </summary>
        protected Dictionary<string, ConvertHandler> Converters
        {
            // Derived classes register handlers keyed by the version they convert from. Each
            // handler must change the document's version attribute, or ConvertXml never ends.
            get { return _converters; }
        }

        /// <summary>
        /// Gets or sets the name of the element's attribute containing the XML schema version
        /// </summary>
        protected String SchemaVersionAttributeName
        {
            get;
            // Derived classes set this. Both the version check and the conversion loop read the
            // attribute by this name.
            set;
        }

        /// <summary>
        /// Gets or sets the current XML schema version
        /// </summary>
        protected String LatestSchemaVersionValue
        {
            get;
            // A document whose version equals this value is parsed with no conversion, and
            // conversion stops here.
            set;
        }

        /// <summary>
        /// Converts the specified document to the specified version
        /// </summary>
        /// <param name="doc">the document to be converted</param>
        /// <param name="schemaVersionAttributeName">the XML element's attribute that contains the element's schema version</param>
        /// <param name="schemaVersion">the schema version to which doc is to be converted</param>
        /// <returns>true if any conversion took place, false otherwise</returns>
        protected bool ConvertXml(XmlDocument doc, string schemaVersionAttributeName, string schemaVersion)
        {
            //
            // it is possible to go from one XML Schema version, to another, to still another, etc. until we reach the latest
            // schema version
            // 
            bool isConverted = false;

            // Each pass re-reads the attribute, so versions chain. For example, going from "1.0"
            // to "1.1" to "2.0" needs converters for "1.0" and "1.1". A handler that leaves the
            // version unchanged, or a cycle of converters, loops forever.
            while (true)
            {
                String docSchemaVersion = XmlHelper.GetAttributeValue(doc.DocumentElement, schemaVersionAttributeName, true);
                if (docSchemaVersion == schemaVersion)
                    break;

                ConvertHandler convert;
                // If a step lands on an unregistered version, this throws with doc already partly
                // converted in place.
                if (!_converters.TryGetValue(docSchemaVersion, out convert))
                    throw new Exception(String.Format("Unknown XML schema version: {0}", docSchemaVersion));

                // Returning false only means nothing was worth resaving. The handler must still
                // advance the version attribute.
                if (convert(doc))
                    isConverted = true;
            }

            return isConverted;
        }

        /// <summary>
        /// Calls the mechanism to parse the specific document type.
        /// </summary>
        /// <param name="docObject">the document to be parsed from the XML data</param>
        /// <param name="docXml">the XML data used as a source for parsing the document</param>
        protected abstract void ParseDocument(T docObject, XmlDocument docXml);

        /// <summary>
        /// Calls the mechanism to serialize the specific document type.
        /// </summary>
        /// <param name="docXml">the destination for the docObject</param>
        /// <param name="docObject">the document to be serialized to XML and stored in docXml</param>
        protected abstract void ToDocument(XmlDocument docXml, T docObject);
    }
}
