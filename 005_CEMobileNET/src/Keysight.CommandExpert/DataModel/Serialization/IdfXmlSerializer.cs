namespace Keysight.CommandExpert.DataModel.Serialization
{
    using Keysight.CommandExpert.DataModel.Scpi;
    using System;
    using System.Xml;

    public class IdfXmlSerializer : XmlSerializerBase<IdfModel>
    {
        /// <summary>
        /// Tag and attribute names used by both the reader and the writer, so renaming one here
        /// changes both directions together and keeps written files readable.
        /// </summary>
        public const string ErrorHandlingTag = "ErrorHandling";
        public const string ErrorQueryTag = "ErrorQuery";
        public const string FileTag = "File";
        public const string RootTag = "ScpiConfigurations";

        public const string CommandAttribute = "command";
        public const string DescriptionAttribute = "description";
        public const string EndAnchorAttribute = "endAnchor";
        public const string FirmwareVersionAttribute = "firmwareVersion";
        public const string HashAttribute = "hash";
        public const string NameAttribute = "name";
        public const string SupportedModelsAttribute = "supportedModels";
        public const string GuidAttribute = "guid";
        public const string ShortNameAttribute = "shortName";
        public const string RevisionNumberAttribute = "revisionNumber";
        public const string RevisionCommentAttribute = "revisionComment";
        public const string ReleaseDateAttribute = "releaseDate";
        public const string SchemaVersionAttribute = "schemaVersion";
        public const string SdlSchemaVersionAttribute = "sdlSchemaVersion";
        public const string TypeAttribute = "type";
        public const string UrlAttribute = "url";

        public IdfXmlSerializer()
        {
            // Runs in the constructor so the version attribute name and the converter table are in
            // place before the base class processes any input.
            this.SetupConversion();
        }

        protected void SetupConversion()
        {
            this.SchemaVersionAttributeName = SchemaVersionAttribute;
            this.LatestSchemaVersionValue = "2.1";

            // The handler is stored under the key "2". ConvertTo_2_1 only rewrites the version
            // attribute and leaves the rest of the document untouched.
            this.Converters["2"] = new ConvertHandler(this.ConvertTo_2_1);
        }

        private bool ConvertTo_2_1(XmlDocument doc)
        {
            // For version 2.0 -> 2.1 no schema changes have been made. This handler will be called for versions 2.0 and 2.1, but
            // there is no need to actually do any changes to the document. To save time, we simply replace the version numbers
            // as there are no required changes to schema valid files.
            XmlHelper.SetAttributeValue(doc.DocumentElement, SchemaVersionAttribute, "2.1");

            // We don't know that we succeeded, but we should let someone else have a chance at converting.

            return false;
        }

        protected override void ParseDocument(IdfModel docObject, XmlDocument docXml)
        {
            // Checks the root name first, so a document of another kind is rejected before any
            // attribute reaches the model.
            XmlHelper.CompareElementName(docXml.DocumentElement, RootTag, true);

            // Parse all attributes specified on the root element.
            docObject.Name = XmlHelper.GetAttributeValue(docXml.DocumentElement, NameAttribute, true);
            // The null checks further down show that an absent attribute read with the flag false
            // comes back as null rather than throwing.
            docObject.Description = XmlHelper.GetAttributeValue(docXml.DocumentElement, DescriptionAttribute, false);
            docObject.FirmwareVersion = XmlHelper.GetAttributeValue(docXml.DocumentElement, FirmwareVersionAttribute, true);
            docObject.SupportedModels = XmlHelper.GetAttributeValue(docXml.DocumentElement, SupportedModelsAttribute, false);
            string guid = XmlHelper.GetAttributeValue(docXml.DocumentElement, GuidAttribute, true);
            // The Guid constructor throws a FormatException when the text is not a valid GUID, so
            // a malformed guid aborts the whole parse.
            docObject.Guid = new Guid(guid);
            docObject.ShortName = XmlHelper.GetAttributeValue(docXml.DocumentElement, ShortNameAttribute, true);

            // Why these two are not required yet is also a mystery.
            string revision = XmlHelper.GetAttributeValue(docXml.DocumentElement, RevisionNumberAttribute, false);
            // A missing revision defaults to 1. The text "3" parses to 3, while text beyond the
            // short range, such as "40000", throws an OverflowException.
            docObject.RevisionNumber = (revision != null) ? short.Parse(revision, this.StandardCulture) : (short)1;
            docObject.RevisionComment = XmlHelper.GetAttributeValue(docXml.DocumentElement, RevisionCommentAttribute, false);

            string releaseDate = XmlHelper.GetAttributeValue(docXml.DocumentElement, ReleaseDateAttribute, false);
            if (releaseDate != null)
            {
                docObject.ReleaseDate = DateTime.Parse(releaseDate, this.StandardCulture);
            }

            string schemaVersion = XmlHelper.GetAttributeValue(docXml.DocumentElement, SchemaVersionAttribute, false);
            // Missing version attributes fall back to the fixed values "2.1" and "1.2" instead of
            // failing the parse.
            docObject.SchemaVersion = (schemaVersion != null) ? schemaVersion : "2.1";

            string sdlSchemaVersion = XmlHelper.GetAttributeValue(docXml.DocumentElement, SdlSchemaVersionAttribute, false);
            docObject.SdlSchemaVersion = (sdlSchemaVersion != null) ? sdlSchemaVersion : "1.2";

            // Error handling is optional apparently.
            XmlElement errorHandlingTag = XmlHelper.FindElementByName(docXml.DocumentElement, ErrorHandlingTag, false);
            // The element may be null here. The helper then returns early and ErrorHandling on the
            // model is not assigned.
            this.ParseErrorHandlingTag(docObject, errorHandlingTag);

            XmlElement fileTag = XmlHelper.FindElementByName(docXml.DocumentElement, FileTag, false);
            // Walks sibling File elements in document order, so Files ends up in the same order
            // the writer later emits them.
            while (fileTag != null)
            {
                this.ParseFileTag(docObject, fileTag);
                fileTag = XmlHelper.FindNextElementByName(fileTag, FileTag, false);
            }

            // Root metadata is read only after all child elements have been parsed.
            this.DeserializeMetadata(docObject, docXml.DocumentElement);
        }

        private void ParseErrorHandlingTag(IdfModel idf, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // The ErrorHandling object is filled in completely before being attached, so a throw
            // while reading the nested query leaves idf.ErrorHandling unchanged.
            var context = new ErrorHandling();

            XmlElement errorQueryTag = XmlHelper.FindElementByName(element, ErrorQueryTag, false);
            this.ParseErrorQueryTag(context, errorQueryTag);

            this.DeserializeMetadata(context, element);

            idf.ErrorHandling = context;
        }

        private void ParseErrorQueryTag(ErrorHandling errorHandling, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string command = XmlHelper.GetAttributeValue(element, CommandAttribute, true);
            // The command goes straight into the constructor. The help URL and end anchor stay
            // null when their attributes are missing.
            var context = new ErrorQuery(command);
            context.HelpPath = XmlHelper.GetAttributeValue(element, UrlAttribute, false);
            context.EndAnchor = XmlHelper.GetAttributeValue(element, EndAnchorAttribute, false);

            this.DeserializeMetadata(context, element);

            errorHandling.ErrorQuery = context;
        }

        private void ParseFileTag(IdfModel idf, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            var context = new FileModel(name);

            string type = XmlHelper.GetAttributeValue(element, TypeAttribute, true);
            // The comparison is exact and case sensitive. "sdl" maps to Sdl and "documentation" to
            // Documentation, while "SDL" or an empty value falls through to the exception.
            if (type == "sdl")
            {
                context.FileType = IdfFileType.Sdl;
            }
            else if (type == "documentation")
            {
                context.FileType = IdfFileType.Documentation;
            }
            else
            {
                throw new FormatException(string.Format("Invalid file type: {0}", type));
            }

            context.Hash = XmlHelper.GetAttributeValue(element, HashAttribute, false);

            this.DeserializeMetadata(context, element);

            // The entry is added only after its type has been validated, so a bad element adds
            // nothing. File entries read before it stay in the list.
            idf.Files.Add(context);
        }

        protected override void ToDocument(XmlDocument docXml, IdfModel docObject)
        {
            // First we generate a proper declaration.
            XmlDeclaration declaration = docXml.CreateXmlDeclaration("1.0", "utf-8", null);
            // The declaration is appended before the root because XmlDocument requires it to be
            // the first node.
            docXml.AppendChild(declaration);

            // Then we generate the root element that most people will concern themselves with.
            XmlElement root = docXml.CreateElement(RootTag, "http://www.Agilent.com/schemas/SCD/2008");
            // Every child element below is created with this root's namespace URI. That keeps
            // nested elements in the same namespace instead of writing them with an empty default
            // namespace.
            docXml.AppendChild(root);

            // Needed attributes
            XmlHelper.SetAttributeValue(root, NameAttribute, docObject.Name);
            XmlHelper.SetAttributeValue(root, DescriptionAttribute, docObject.Description);
            XmlHelper.SetAttributeValue(root, FirmwareVersionAttribute, docObject.FirmwareVersion);
            XmlHelper.SetAttributeValue(root, SupportedModelsAttribute, docObject.SupportedModels);
            XmlHelper.SetAttributeValue(root, GuidAttribute, docObject.Guid.ToString());
            XmlHelper.SetAttributeValue(root, ShortNameAttribute, docObject.ShortName);
            // Formatted with the same culture that ParseDocument uses, so the number round trips.
            XmlHelper.SetAttributeValue(root, RevisionNumberAttribute, docObject.RevisionNumber.ToString(this.StandardCulture));
            XmlHelper.SetAttributeValue(root, RevisionCommentAttribute, docObject.RevisionComment);
            // The release date is written only when it has a value, matching the optional read in
            // ParseDocument.
            if (docObject.ReleaseDate.HasValue)
            {
                XmlHelper.SetAttributeValue(root, ReleaseDateAttribute, docObject.ReleaseDate.Value.ToString(this.StandardCulture));
            }
            XmlHelper.SetAttributeValue(root, SchemaVersionAttribute, docObject.SchemaVersion);
            XmlHelper.SetAttributeValue(root, SdlSchemaVersionAttribute, docObject.SdlSchemaVersion);

            // Written after the root attributes and before the File elements, the same order in
            // which the reader visits them. A null ErrorHandling writes no element at all.
            this.ErrorHandlingToXml(root, docObject.ErrorHandling);
            
            foreach (var file in docObject.Files)
            {
                // Iterates Files in list order, so a model read from a document writes its files
                // back in their original order. The helper skips null entries.
                this.FileModelToXml(root, file);
            }

            this.SerializeMetadata(docObject, root);
        }

        private void ErrorHandlingToXml(XmlElement parent, ErrorHandling context)
        {
            if (context == null)
            {
                return;
            }

            // The element is filled with its query and metadata before being appended, so the
            // parent only ever receives a finished element.
            XmlElement errorHandling = parent.OwnerDocument.CreateElement(ErrorHandlingTag, parent.NamespaceURI);

            this.ErrorQueryToXml(errorHandling, context.ErrorQuery);

            this.SerializeMetadata(context, errorHandling);

            parent.AppendChild(errorHandling);
        }

        private void ErrorQueryToXml(XmlElement parent, ErrorQuery context)
        {
            if (context == null)
            {
                return;
            }

            // The attributes written here mirror those read in ParseErrorQueryTag. Command, url
            // and endAnchor round trip through the same constants.
            XmlElement errorQuery = parent.OwnerDocument.CreateElement(ErrorQueryTag, parent.NamespaceURI);

            XmlHelper.SetAttributeValue(errorQuery, CommandAttribute, context.Command);
            XmlHelper.SetAttributeValue(errorQuery, UrlAttribute, context.HelpPath);
            XmlHelper.SetAttributeValue(errorQuery, EndAnchorAttribute, context.EndAnchor);

            this.SerializeMetadata(context, errorQuery);

            parent.AppendChild(errorQuery);
        }

        private void FileModelToXml(XmlElement parent, FileModel context)
        {
            if (context == null)
            {
                return;
            }

            XmlElement file = parent.OwnerDocument.CreateElement(FileTag, parent.NamespaceURI);

            // This seems silly at first, but it might protect us if we ever support a different value like "script".
            string type = string.Empty;
            // A FileType other than Sdl or Documentation leaves type empty, and ParseFileTag
            // throws a FormatException when it reads an empty type back.
            if (context.FileType == IdfFileType.Sdl)
            {
                type = "sdl";
            }
            else if (context.FileType == IdfFileType.Documentation)
            {
                type = "documentation";
            }

            XmlHelper.SetAttributeValue(file, TypeAttribute, type);
            XmlHelper.SetAttributeValue(file, NameAttribute, context.FileName);
            XmlHelper.SetAttributeValue(file, HashAttribute, context.Hash);

            this.SerializeMetadata(context, file);

            parent.AppendChild(file);
        }
    }
}
