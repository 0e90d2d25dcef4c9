using System;
using System.Collections.Generic;
using System.Xml;

using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.DataModel.Serialization
{
    /// <summary>
    /// Handles serializing an SDL document.
    /// </summary>
    public class SdlXmlSerializer : XmlSerializerBase<SdlModel>
    {
        /// <summary>
        /// Maps each SemanticType value to the exact text written in a semanticType attribute, e.g.
        /// LongInteger to "Long Integer"; filled once by SetupSemanticTypeMappings and read only
        /// through SemanticTypeToString while writing parameters and responses.
        /// </summary>
        private Dictionary<SemanticType, string> _semanticTypeToString = new Dictionary<SemanticType, string>();

        /// <summary>
        /// Reverse of the table above, keyed by attribute text; read only through
        /// StringToSemanticType while parsing, with the default case-sensitive string comparer, so
        /// "integer" does not match "Integer".
        /// </summary>
        private Dictionary<string, SemanticType> _stringToSemanticType = new Dictionary<string, SemanticType>();

        #region Public Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SdlXmlSerializer()
        {
            // Both setup steps must run before any parse or write: the converters and version
            // settings live in base-class members, and the two lookup tables are consulted for
            // every parameter and response.
            this.SetupConversion();
            this.SetupSemanticTypeMappings();
        }

        #endregion

        #region Non-Public Methods

        /// <summary>
        /// Adds conversion functions and properties for version conversion.
        /// </summary>
        protected void SetupConversion()
        {
            this.SchemaVersionAttributeName = SchemaVersionAttribute;
            this.LatestSchemaVersionValue = "1.2";
            // Versions 1.0 and 1.1 both go through ConvertTo_1_2, which turns flat suffix and
            // suffixRequired node attributes and HiddenSuffix design comments into NodeSuffixes
            // child elements.
            this.Converters["1.0"] = this.ConvertTo_1_2;
            this.Converters["1.1"] = this.ConvertTo_1_2;
            // A 1.3 document is stepped down rather than up: Undo_1_3 adds empty friendlyName and
            // documentVersion root attributes and relabels it 1.2, and unlike ConvertTo_1_2 it
            // hands false back to the base class.
            this.Converters["1.3"] = this.Undo_1_3;
        }

        /// <summary>
        /// Rewrites a 1.0 or 1.1 document in place into the 1.2 layout. Every RootNode under
        /// SubsystemCommands and every nested Node is visited breadth-first through a queue, and
        /// each one's suffix attribute, suffixRequired attribute and HiddenSuffix design comment
        /// are folded into a new NodeSuffixes child named suffix. Nodes carrying none of these are
        /// left as they are. The root's schemaVersion becomes 1.2 even when there is no
        /// SubsystemCommands block, and the method returns true on every path.
        /// </summary>
        private bool ConvertTo_1_2(XmlDocument doc)
        {
            // find the subsystem node block
            XmlNode subsystemNodes = XmlHelper.FindElementByName(doc.DocumentElement, SubsystemCommandsTag, false);
            // A document without a SubsystemCommands block has no nodes to convert, so only the
            // version stamp at the end is applied.
            if (subsystemNodes != null)
            {
                // collect the root nodes
                Queue<XmlNode> nodesToUpdate = new Queue<XmlNode>();
                foreach (XmlNode node in subsystemNodes.ChildNodes)
                {
                    XmlElement element = node as XmlElement;
                    // Only RootNode elements directly under SubsystemCommands seed the queue;
                    // comments, text and other elements among the children drop out through the
                    // as-cast and the name test.
                    if (element != null && element.Name == RootNodeTag)
                    {
                        nodesToUpdate.Enqueue(node);
                    }
                }

                // One separator array is shared by every node's split, since suffix values are
                // always separated by plain spaces.
                char[] spaceSeparator = new char[] { ' ' };
                // Each pass handles one node and enqueues its Node children, so a tree of any
                // depth is converted without recursion; the loop ends once the deepest nodes have
                // been handled and nothing new is queued.
                while (nodesToUpdate.Count > 0)
                {
                    // Reset for every node so a HiddenSuffix comment found on one node is never
                    // attached to another node's NodeSuffixes.
                    XmlComment hiddenSuffixComment = null;
                    string commentKey = null;
                    string commentValue = null;
                    XmlNode node = nodesToUpdate.Dequeue();

                    // collect any child node nodes and look for a comment that contains design data
                    foreach (XmlNode curNode in node.ChildNodes)
                    {
                        XmlComment comment = curNode as XmlComment;
                        // Only comments that ParseDesignComment accepts as key/value design data
                        // are considered; ordinary comments stay where they are.
                        if (comment != null && XmlHelper.ParseDesignComment(comment.Value, out commentKey, out commentValue))
                        {
                            // If a node has more than one HiddenSuffix comment, the last one seen
                            // is the one moved and the others remain on the node.
                            if (commentKey == HiddenSuffixCommentKey)
                            {
                                // keep track of this comment so we can remove it and proceed with the conversion
                                hiddenSuffixComment = comment;
                            }
                        }

                        // enqueue any child nodes
                        XmlElement element = curNode as XmlElement;
                        // Child Node elements are only queued during this loop, and the
                        // HiddenSuffix comment is removed after the loop ends, so node.ChildNodes
                        // is not changed while it is being enumerated.
                        if (element != null && element.Name == NodeTag)
                        {
                            nodesToUpdate.Enqueue(curNode);
                        }
                    }

                    // keep track if we make an change because order sensitive elements need specific handling
                    bool changeMade = false;

                    // determine if we need to convert anything
                    XmlElement nodeSuffixesElement = doc.CreateElement(NodeSuffixesTag, doc.DocumentElement.NamespaceURI);
                    // The NodeSuffixes element is built for every node but attached only when
                    // changeMade is set; its name attribute is always the literal text suffix,
                    // which ParseNodeSuffixesTag later reads with true.
                    XmlHelper.SetAttributeValue(nodeSuffixesElement, NameAttribute, SuffixAttribute);

                    XmlAttribute suffixAttribute = node.Attributes[SuffixAttribute];
                    if (suffixAttribute != null)
                    {
                        // The old attribute lists suffix numbers separated by spaces;
                        // RemoveEmptyEntries drops the empty pieces that repeated spaces would
                        // otherwise produce.
                        string[] suffixValues = suffixAttribute.Value.Split(spaceSeparator, StringSplitOptions.RemoveEmptyEntries);
                        // A single token becomes one NodeSuffixValue, e.g. suffix="3" turns into a
                        // NodeSuffixValue with value 3.
                        if (suffixValues.Length == 1)
                        {
                            XmlElement nodeSuffixValueElement = doc.CreateElement(NodeSuffixValueTag, doc.DocumentElement.NamespaceURI);
                            XmlHelper.SetAttributeValue(nodeSuffixValueElement, ValueAttribute, suffixValues[0]);
                            nodeSuffixesElement.AppendChild(nodeSuffixValueElement);
                        }
                        else
                        {
                            // Several tokens become one NodeSuffixRange from the first to the last
                            // token, and the tokens in between are not kept: "1 2 3 4" gives min 1
                            // and max 4, and "1 5" gives min 1 and max 5.
                            XmlElement nodeSuffixRangeElement = doc.CreateElement(NodeSuffixRangeTag, doc.DocumentElement.NamespaceURI);
                            XmlHelper.SetAttributeValue(nodeSuffixRangeElement, MinAttribute, suffixValues[0]);
                            XmlHelper.SetAttributeValue(nodeSuffixRangeElement, MaxAttribute, suffixValues[suffixValues.Length - 1]);
                            nodeSuffixesElement.AppendChild(nodeSuffixRangeElement);
                        }

                        // Removing the old attribute means the converted node carries only the new
                        // NodeSuffixes form and none of the pre-1.2 attributes.
                        node.Attributes.Remove(suffixAttribute);
                        changeMade = true;
                    }

                    suffixAttribute = node.Attributes[SuffixRequiredAttribute];
                    if (suffixAttribute != null)
                    {
                        // The suffixRequired text moves unchanged onto the new element as
                        // required, where ParseNodeSuffixesTag later reads it with Boolean.Parse,
                        // so it must be true or false.
                        XmlHelper.SetAttributeValue(nodeSuffixesElement, RequiredAttribute, suffixAttribute.Value);
                        node.Attributes.Remove(suffixAttribute);
                        changeMade = true;
                    }

                    // move the hidden suffix comment into the node suffixes element
                    if (hiddenSuffixComment != null)
                    {
                        string value;
                        // The comment is parsed again because commentKey and commentValue were
                        // overwritten by any later design comments in the scan; only the value is
                        // kept and it is rewritten under the key Hidden.
                        XmlHelper.ParseDesignComment(hiddenSuffixComment.Value, out commentKey, out value);
                        string commentText = XmlHelper.WriteDesignComment("Hidden", value);
                        XmlComment hiddenCommentElement = doc.CreateComment(commentText);
                        nodeSuffixesElement.AppendChild(hiddenCommentElement);

                        // The original comment is taken off the node so the hidden flag lives only
                        // inside NodeSuffixes after conversion.
                        node.RemoveChild(hiddenSuffixComment);
                        changeMade = true;
                    }

                    // if we made a change, put it back in the required order
                    if (changeMade)
                    {
                        XmlHelper.AppendElementWithOrder(node, nodeSuffixesElement, _commandNodeElementOrder);
                    }
                }
            }

            // The stamp is applied even when no node needed a change, so every document passing
            // through here is labelled 1.2 afterwards.
            XmlHelper.SetAttributeValue(doc.DocumentElement, SchemaVersionAttribute, "1.2");
            return true;
        }

        /// <summary>
        /// Steps a 1.3 document down to 1.2: it adds empty friendlyName and documentVersion
        /// attributes on the root, each inserted before schemaVersion, then sets schemaVersion to
        /// 1.2 and returns false.
        /// </summary>
        private bool Undo_1_3(XmlDocument doc)
        {
            XmlAttribute insertBefore = doc.DocumentElement.Attributes[SchemaVersionAttribute];
            XmlAttribute addedAttribute = doc.CreateAttribute(FriendlyNameAttribute);
            doc.DocumentElement.Attributes.InsertBefore(addedAttribute, insertBefore);
            addedAttribute = doc.CreateAttribute(DocumentVersionAttribute);
            doc.DocumentElement.Attributes.InsertBefore(addedAttribute, insertBefore);
            XmlHelper.SetAttributeValue(doc.DocumentElement, SchemaVersionAttribute, "1.2");
            return false;
        }

        /// <summary>
        /// Fills both tables from the same seven text/value pairs; a pair listed in only one half
        /// would let that type be read but not written, or written but not read.
        /// </summary>
        private void SetupSemanticTypeMappings()
        {
            // Keys are the attribute texts exactly as stored, spaces and hyphen included, e.g.
            // "1-D Array" and "Long Integer".
            this._stringToSemanticType[Item1DArrayText] = SemanticType.Item1DArray;
            this._stringToSemanticType[Item2xNArrayText] = SemanticType.Item2ByNArray;
            this._stringToSemanticType[BooleanText] = SemanticType.Boolean;
            this._stringToSemanticType[IntegerText] = SemanticType.Integer;
            this._stringToSemanticType[LongIntegerText] = SemanticType.LongInteger;
            this._stringToSemanticType[RealText] = SemanticType.Real;
            this._stringToSemanticType[StringText] = SemanticType.String;

            // Reverse direction for writing; any SemanticType value missing from this half cannot
            // be serialized.
            this._semanticTypeToString[SemanticType.Item1DArray] = Item1DArrayText;
            this._semanticTypeToString[SemanticType.Item2ByNArray] = Item2xNArrayText;
            this._semanticTypeToString[SemanticType.Boolean] = BooleanText;
            this._semanticTypeToString[SemanticType.Integer] = IntegerText;
            this._semanticTypeToString[SemanticType.LongInteger] = LongIntegerText;
            this._semanticTypeToString[SemanticType.Real] = RealText;
            this._semanticTypeToString[SemanticType.String] = StringText;
        }

        private string SemanticTypeToString(SemanticType type)
        {
            // Uses the dictionary indexer, so an unmapped SemanticType throws KeyNotFoundException
            // and stops the write rather than producing a blank attribute.
            return _semanticTypeToString[type];
        }

        private SemanticType StringToSemanticType(string text)
        {
            // Equally strict on reading: an unknown or differently cased semanticType text throws
            // KeyNotFoundException, which ends the parse of the whole document.
            return _stringToSemanticType[text];
        }


        // XML -> Object model
        #region Change of XML document -> program state methods

        /// <summary>
        /// Parses the tags in the xml document into the model.
        /// </summary>
        ///
        /// <param name="docObject">
        /// The sdl model to parse into.
        /// </param>
        ///
        /// <param name="docXml">
        /// The xml document to parse.
        /// </param>
        protected override void ParseDocument(SdlModel docObject, XmlDocument docXml)
        {
            // The root element name is compared with ScpiDefinition before any section is read;
            // the return value is discarded, so rejecting a wrong root is left to the helper given
            // true.
            XmlHelper.CompareElementName(docXml.DocumentElement, RootTag, true);

            // Each top-level section is looked up as optional; a missing section yields null,
            // which every Parse*Tag method turns into a no-op.
            XmlElement element = XmlHelper.FindElementByName(docXml.DocumentElement, GlobalDefinitionsTag, false);
            this.ParseGlobalDefinitionsTag(docObject, element);

            element = XmlHelper.FindElementByName(docXml.DocumentElement, CommonCommandsTag, false);
            // Design comments inside CommonCommands are merged into the model's own metadata
            // before the commands themselves are parsed, with the root element's comments used for
            // slot numbering and conflict checks; a conflicting key throws
            // InvalidOperationException out of this method.
            this.MergeComments(docObject, docXml.DocumentElement, element);
            this.ParseCommonCommandsTag(docObject, element);

            element = XmlHelper.FindElementByName(docXml.DocumentElement, SubsystemCommandsTag, false);
            // The same merge is repeated for the SubsystemCommands block, so comments from both
            // wrappers end up on the SdlModel together.
            this.MergeComments(docObject, docXml.DocumentElement, element);
            this.ParseSubsystemCommandsTag(docObject, element);

            // parse any remaining metadata from the top of the xml file
            this.DeserializeMetadata(docObject, docXml.DocumentElement);
        }

        /// <summary>
        /// Reads every Enum and then every FormatCommandList under GlobalDefinitions, each kind in
        /// document order; the model keeps the two kinds in separate lists, so how they were
        /// interleaved in the XML is not kept.
        /// </summary>
        private void ParseGlobalDefinitionsTag(SdlModel parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // FindElementByName returns the first matching child and FindNextElementByName the
            // next sibling with the same name, so the loop visits all Enum children in order and
            // passes over other elements.
            for (XmlElement enumElement = XmlHelper.FindElementByName(element, EnumTag, false);
                enumElement != null;
                enumElement = XmlHelper.FindNextElementByName(enumElement, EnumTag, false))
            {
                this.ParseEnumTag(parent, enumElement);
            }

            for (XmlElement formatCommandListElement = XmlHelper.FindElementByName(element, FormatCommandListTag, false);
                formatCommandListElement != null;
                formatCommandListElement = XmlHelper.FindNextElementByName(formatCommandListElement, FormatCommandListTag, false))
            {
                this.ParseFormatCommandListTag(parent, formatCommandListElement);
            }

            // all enumeration and format command list at the global scope should have already been handled by the earlier parse tag methods
            this.EnsureNoMetadata(element);
        }

        private void ParseEnumTag(SdlModel parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // The enum name is read with true and passed to the constructor; description and
            // langTypeName are read with false and come back null when absent.
            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            EnumDefinition curObject = new EnumDefinition(name);

            curObject.Description = XmlHelper.GetAttributeValue(element, DescriptionAttribute, false);
            curObject.LangTypeName = XmlHelper.GetAttributeValue(element, LangTypeNameAttribute, false);

            for (XmlElement memberElement = XmlHelper.FindElementByName(element, MemberTag, false);
                memberElement != null;
                memberElement = XmlHelper.FindNextElementByName(memberElement, MemberTag, false))
            {
                this.ParseMemberTag(curObject, memberElement);
            }

            // As in every Parse*Tag method here, DeserializeMetadata runs on the model object only
            // after its attributes and children have been read, just before it is attached to its
            // parent.
            this.DeserializeMetadata(curObject, element);

            // add the enum to the parent
            parent.Enums.Add(curObject);
        }

        private void ParseMemberTag(EnumDefinition parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string mnemonic = XmlHelper.GetAttributeValue(element, MnemonicAttribute, true);
            EnumMember curMember = new EnumMember(mnemonic);
            // Aliases come from a list-valued attribute parsed by the helper; EnumMemberToXml
            // writes the same attribute back with WriteStringListAttribute.
            curMember.Aliases = XmlHelper.ParseStringListAttribute(element, AliasesAttribute);
            curMember.Description = XmlHelper.GetAttributeValue(element, DescriptionAttribute, false);
            // The member value is kept as the raw attribute string, or null when absent; no
            // numeric conversion happens while reading.
            curMember.Value = XmlHelper.GetAttributeValue(element, ValueAttribute, false);

            this.DeserializeMetadata(curMember, element);

            // add the enum member to the parent
            parent.Members.Add(curMember);
        }

        private void ParseFormatCommandListTag(SdlModel parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // The list's name attribute is what a syntax's FormatCommandsRef points at, since
            // references store only the name.
            string mnemonic = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            FormatCommandList curFormatCommandList = new FormatCommandList(mnemonic);

            for (XmlElement formatCommandElement = XmlHelper.FindElementByName(element, FormatCommandTag, false);
                formatCommandElement != null;
                formatCommandElement = XmlHelper.FindNextElementByName(formatCommandElement, FormatCommandTag, false))
            {
                this.ParseFormatCommandTag(curFormatCommandList, formatCommandElement);
            }

            this.DeserializeMetadata(curFormatCommandList, element);

            // add the format command list to the parent
            parent.FormatCommandLists.Add(curFormatCommandList);
        }

        private void ParseFormatCommandTag(FormatCommandList parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            FormatCommand curFormatCommand = new FormatCommand();
            // InnerText joins all text under the element, including text inside nested elements,
            // into the command value; FormatCommandToXml writes it back through InnerText.
            curFormatCommand.Value = element.InnerText;

            this.DeserializeMetadata(curFormatCommand, element);

            // add the format command to the parent
            parent.FormatCommands.Add(curFormatCommand);
        }

        private void ParseCommonCommandsTag(SdlModel parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // Common commands are read in document order; each goes through ParseCommonCommandTag
            // and lands in SdlModel.CommonCommands.
            for (XmlElement commandElement = XmlHelper.FindElementByName(element, CommonCommandTag, false);
                commandElement != null;
                commandElement = XmlHelper.FindNextElementByName(commandElement, CommonCommandTag, false))
            {
                this.ParseCommonCommandTag(parent, commandElement);
            }

            // all common commands at the global scope should have already been handled by the earlier parse tag methods
            this.EnsureNoMetadata(element);
        }

        private void ParseSubsystemCommandsTag(SdlModel parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // Each RootNode becomes a RootNode model object; all deeper Node elements are reached
            // through the recursion inside ParseNodeBase rather than here.
            for (XmlElement rootNodeElement = XmlHelper.FindElementByName(element, RootNodeTag, false);
                rootNodeElement != null;
                rootNodeElement = XmlHelper.FindNextElementByName(rootNodeElement, RootNodeTag, false))
            {
                this.ParseRootNodeTag(parent, rootNodeElement);
            }
        }

        private void ParseRootNodeTag(SdlModel parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // The mnemonic is read with true and given to the constructor; nested nodes read
            // theirs the same way in ParseNodeTag.
            string mnemonic = XmlHelper.GetAttributeValue(element, MnemonicAttribute, true);
            RootNode curRootNode = new RootNode(mnemonic);

            // Shared node handling reads aliases, default, note, the optional SubsystemCommand and
            // NodeSuffixes, and the recursive child Node tree before the root-only AnchorPoints
            // below.
            this.ParseNodeBase(curRootNode, element);

            // Only root nodes read an AnchorPoints block, and it is optional; without it the
            // AnchorPoints list stays empty.
            XmlElement anchorPointsElement = XmlHelper.FindElementByName(element, AnchorPointsTag, false);
            this.ParseAnchorPointsTag(curRootNode, anchorPointsElement);

            this.DeserializeMetadata(curRootNode, element);

            // add the root node to the parent
            parent.SubsystemCommands.Add(curRootNode);
        }

        private void ParseAnchorPointsTag(RootNode parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            for (XmlElement anchorPointElement = XmlHelper.FindElementByName(element, AnchorPointTag, false);
                anchorPointElement != null;
                anchorPointElement = XmlHelper.FindNextElementByName(anchorPointElement, AnchorPointTag, false))
            {
                this.ParseAnchorPointTag(parent, anchorPointElement);
            }

            // all anchor points at the global scope should have already been handled by the earlier parse tag methods
            this.EnsureNoMetadata(element);
        }

        private void ParseAnchorPointTag(RootNode parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // targetHeader is the anchor point's only attribute and is read with true before being
            // passed to the constructor.
            string targetHeader = XmlHelper.GetAttributeValue(element, TargetHeaderAttribute, true);
            AnchorPoint anchorPoint = new AnchorPoint(targetHeader);

            this.DeserializeMetadata(anchorPoint, element);

            // add the anchor point to the parent
            parent.AnchorPoints.Add(anchorPoint);
        }

        /// <summary>
        /// Fills the parts a RootNode and a nested CommandNode share. Child Node elements go to
        /// ParseNodeTag, which calls back into this method for each of them, so the recursion depth
        /// follows the nesting depth of Node elements in the XML.
        /// </summary>
        private void ParseNodeBase(CommandNode context, XmlElement element)
        {
            context.Aliases = XmlHelper.ParseStringListAttribute(element, AliasesAttribute);
            string attributeText = XmlHelper.GetAttributeValue(element, DefaultAttribute, false);
            if (attributeText != null)
            {
                // Boolean.Parse accepts true or false in any letter case with surrounding white
                // space and throws FormatException for anything else, such as 1 or yes; an absent
                // attribute leaves Default at its initial value.
                context.Default = Boolean.Parse(attributeText);
            }

            context.UsageNote = XmlHelper.GetAttributeValue(element, NoteAttribute, false);

            XmlElement subsystemElement = XmlHelper.FindElementByName(element, SubsystemCommandTag, false);
            // Only the first SubsystemCommand child is read and it becomes the node's single
            // Command; a node without one keeps Command unset.
            this.ParseSubsystemCommandTag(context, subsystemElement);

            XmlElement suffixElement = XmlHelper.FindElementByName(element, NodeSuffixesTag, false);
            // Likewise only the first NodeSuffixes child is read; documents converted by
            // ConvertTo_1_2 have at most one here.
            this.ParseNodeSuffixesTag(context, suffixElement);

            for (XmlElement nodeElement = XmlHelper.FindElementByName(element, NodeTag, false);
                nodeElement != null;
                nodeElement = XmlHelper.FindNextElementByName(nodeElement, NodeTag, false))
            {
                // Recursion point: each child Node becomes a CommandNode via ParseNodeTag, which
                // runs ParseNodeBase on it and so reaches its own children.
                this.ParseNodeTag(context, nodeElement);
            }
        }

        private void ParseNodeSuffixesTag(CommandNode parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NodeSuffixes commandNodeSuffixes = new NodeSuffixes();
            // name is read with true, so a NodeSuffixes without it is not accepted the way the
            // optional description is; converted documents always carry name="suffix".
            commandNodeSuffixes.Name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            commandNodeSuffixes.Description = XmlHelper.GetAttributeValue(element, DescriptionAttribute, false);

            string attributeText = XmlHelper.GetAttributeValue(element, RequiredAttribute, false);
            if (attributeText != null)
            {
                // An absent required attribute leaves Required at its initial value;
                // NodeSuffixesToXml writes the attribute only when it is true.
                commandNodeSuffixes.Required = Boolean.Parse(attributeText);
            }

            // All ranges are read before all values, so each list keeps document order but the
            // interleaving of ranges and values is not kept; NodeSuffixesToXml also writes ranges
            // first.
            for (XmlElement rangeElement = XmlHelper.FindElementByName(element, NodeSuffixRangeTag, false);
                rangeElement != null;
                rangeElement = XmlHelper.FindNextElementByName(rangeElement, NodeSuffixRangeTag, false))
            {
                this.ParseNodeSuffixRangeTag(commandNodeSuffixes, rangeElement);
            }

            for (XmlElement valueElement = XmlHelper.FindElementByName(element, NodeSuffixValueTag, false);
                valueElement != null;
                valueElement = XmlHelper.FindNextElementByName(valueElement, NodeSuffixValueTag, false))
            {
                this.ParseNodeSuffixValueTag(commandNodeSuffixes, valueElement);
            }

            this.DeserializeMetadata(commandNodeSuffixes, element);

            // A node holds one NodeSuffixes object; this assignment replaces whatever was set
            // before.
            parent.Suffixes = commandNodeSuffixes;
        }

        private void ParseNodeSuffixRangeTag(NodeSuffixes parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NodeSuffixRange commandNodeSuffixRange = new NodeSuffixRange();
            // Both bounds are kept as the attribute strings and both are read with true; nothing
            // here compares them or converts them to numbers.
            commandNodeSuffixRange.Minimum = XmlHelper.GetAttributeValue(element, MinAttribute, true);
            commandNodeSuffixRange.Maximum = XmlHelper.GetAttributeValue(element, MaxAttribute, true);

            this.DeserializeMetadata(commandNodeSuffixRange, element);

            // add the suffix range to the parent
            parent.Ranges.Add(commandNodeSuffixRange);
        }

        private void ParseNodeSuffixValueTag(NodeSuffixes parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NodeSuffixValue commandNodeSuffixValue = new NodeSuffixValue();
            // The single suffix value is kept as a string and read with true.
            commandNodeSuffixValue.Value = XmlHelper.GetAttributeValue(element, ValueAttribute, true);

            this.DeserializeMetadata(commandNodeSuffixValue, element);

            // add the suffix value to the parent
            parent.Values.Add(commandNodeSuffixValue);
        }

        private void ParseNodeTag(CommandNode parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string mnemonic = XmlHelper.GetAttributeValue(element, MnemonicAttribute, true);
            // Nested nodes share the CommandNode type and go through ParseNodeBase, which can
            // descend further before this node is added to its parent's CommandNodes.
            CommandNode curCommand = new CommandNode(mnemonic);

            this.ParseNodeBase(curCommand, element);
            this.DeserializeMetadata(curCommand, element);

            // add the command node to the parent
            parent.CommandNodes.Add(curCommand);
        }

        private void ParseCommonCommandTag(SdlModel parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // The mnemonic is read with true and given to the constructor; MnemonicAttribute is
            // written back by CommonCommandToXml after the command content.
            string mnemonic = XmlHelper.GetAttributeValue(element, MnemonicAttribute, true);
            CommonCommand curCommand = new CommonCommand(mnemonic);

            // ParseCommandBase first merges design comments from the HelpLinks, CommandSyntaxes
            // and QuerySyntaxes wrappers into the command, then reads the synopsis, help links and
            // syntaxes; the command's own metadata comes last.
            this.ParseCommandBase(curCommand, element);
            this.DeserializeMetadata(curCommand, element);

            // add the command to the parent
            parent.CommonCommands.Add(curCommand);
        }

        private void ParseSubsystemCommandTag(CommandNode parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // CommandBase is an abstract class, so we can't instantiate it directly, ParseCommandBase handles filling in the data
            //    members below this level
            SubsystemCommand subsystem = new SubsystemCommand();

            this.ParseCommandBase(subsystem, element);

            // Category is read after the shared command fields and may be null when the attribute
            // is absent; SubsystemCommandToXml writes it back.
            subsystem.Category = XmlHelper.GetAttributeValue(element, CategoryAttribute, false);
            this.DeserializeMetadata(subsystem, element);

            // add the subsystem command to the parent
            parent.Command = subsystem;
        }

        private void ParseCommandBase(CommandBase context, XmlElement element)
        {
            // The comment merge runs before anything else, copying design comments from the three
            // section wrappers onto the command object itself so they are in place before the
            // sections are parsed.
            this.FixCommandBaseMetaData(context, element);

            XmlElement subElement = XmlHelper.FindElementByName(element, SynopsisTag, false);
            if (subElement != null)
            {
                // Synopsis takes the element's full text; without a Synopsis element the property
                // is not touched, and AddCommandBaseXml writes the element back only when Synopsis
                // is non-null.
                context.Synopsis = subElement.InnerText;
            }

            subElement = XmlHelper.FindElementByName(element, HelpLinksTag, false);
            this.ParseHelpLinksTag(context, subElement);

            subElement = XmlHelper.FindElementByName(element, CommandSyntaxesTag, false);
            this.ParseCommandSyntaxesTag(context, subElement);

            subElement = XmlHelper.FindElementByName(element, QuerySyntaxesTag, false);
            this.ParseQuerySyntaxesTag(context, subElement);
        }

        /// <summary>
        /// Pulls design comments from a command's HelpLinks, CommandSyntaxes and QuerySyntaxes
        /// wrappers up to the command model, using the command element's own comments for slot
        /// numbering and conflict checks. A wrapper that is absent is passed as null and skipped by
        /// MergeComments.
        /// </summary>
        private void FixCommandBaseMetaData(CommandBase context, XmlElement element)
        {
            // find the subsystem command comment key and move it to the command syntax
            XmlElement subElement = XmlHelper.FindElementByName(element, HelpLinksTag, false);
            this.MergeComments(context, element, subElement);

            subElement = XmlHelper.FindElementByName(element, CommandSyntaxesTag, false);
            this.MergeComments(context, element, subElement);

            subElement = XmlHelper.FindElementByName(element, QuerySyntaxesTag, false);
            this.MergeComments(context, element, subElement);
        }

        private void ParseHelpLinksTag(CommandBase parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // Help links are read in document order into the command's HelpLinks list.
            for (XmlElement helpLinkElement = XmlHelper.FindElementByName(element, HelpLinkTag, false);
                helpLinkElement != null;
                helpLinkElement = XmlHelper.FindNextElementByName(helpLinkElement, HelpLinkTag, false))
            {
                this.ParseHelpLinkTag(parent, helpLinkElement);
            }
        }

        private void ParseHelpLinkTag(CommandBase parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // The name attribute goes to the constructor and url to LinkPath, both read with true;
            // endAnchor is optional and may be null.
            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            HelpLink helpLink = new HelpLink(name);

            helpLink.LinkPath = XmlHelper.GetAttributeValue(element, UrlAttribute, true);
            helpLink.EndAnchor = XmlHelper.GetAttributeValue(element, EndAnchorAttribute, false);

            this.DeserializeMetadata(helpLink, element);

            // add the help link to the parent
            parent.HelpLinks.Add(helpLink);
        }

        private void ParseCommandSyntaxesTag(CommandBase parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // Each CommandSyntax child becomes a CommandSyntax object in document order.
            for (XmlElement commandSyntaxElement = XmlHelper.FindElementByName(element, CommandSyntaxTag, false);
                commandSyntaxElement != null;
                commandSyntaxElement = XmlHelper.FindNextElementByName(commandSyntaxElement, CommandSyntaxTag, false))
            {
                this.ParseCommandSyntaxTag(parent, commandSyntaxElement);
            }
        }

        private void ParseQuerySyntaxesTag(CommandBase parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // Each QuerySyntax child becomes a QuerySyntax object in document order, responses
            // included.
            for (XmlElement querySyntaxElement = XmlHelper.FindElementByName(element, QuerySyntaxTag, false);
                querySyntaxElement != null;
                querySyntaxElement = XmlHelper.FindNextElementByName(querySyntaxElement, QuerySyntaxTag, false))
            {
                this.ParseQuerySyntaxTag(parent, querySyntaxElement);
            }
        }

        /// <summary>
        /// Appends one numbered key series from sourceData after the consecutive entries of that
        /// series already in targetData. For example, target keys WarningCode1 and WarningCode2
        /// plus source key WarningCode1 write the source value under WarningCode3. Results go into
        /// context.DesignMetadata, not into targetData, and each moved key is removed from
        /// sourceData so the general copy in MergeComments does not see it again.
        /// </summary>
        private void MergeKeyedItems(DataModelItem context, SortedDictionary<string, string> targetData, SortedDictionary<string, string> sourceData, string key)
        {
            // find the first open slot in the target data
            int targetIndex = 1;
            // Counts up from 1 and stops at the first number missing from the target: keys
            // WarningCode1 and WarningCode3 give slot 2, and a target without WarningCode1 gives
            // slot 1.
            while (true)
            {
                string targetKey = key + targetIndex.ToString();
                if (!targetData.ContainsKey(targetKey))
                {
                    break;
                }

                ++targetIndex;
            }

            int sourceIndex = 1;
            // The source series is also read from 1 and stops at its first gap, so a source
            // WarningCode3 without WarningCode2 is not moved here and is left for the general copy
            // in MergeComments.
            while (true)
            {
                string sourceKey = key + sourceIndex.ToString();
                if (!sourceData.ContainsKey(sourceKey))
                {
                    break;
                }

                // place this item at the first open position in the targetData
                string newKey = key + targetIndex.ToString();
                // Each source value takes the next target number, e.g. starting at slot 3, source
                // entries 1 and 2 become 3 and 4; removing keys as they move is fine because the
                // loop looks keys up instead of enumerating the dictionary.
                context.DesignMetadata[newKey] = sourceData[sourceKey];

                // update indexes
                ++targetIndex;

                // remove the key we've moved, so it wont' be done again later
                sourceData.Remove(sourceKey);
                ++sourceIndex;
            }
        }

        /// <summary>
        /// Copies design comments found as direct children of source onto the context model object,
        /// using the design comments directly under target only to choose numbering and detect
        /// conflicts. The four numbered series WarningCode, WarningText, NoteTitle and NoteMessage
        /// are appended after the target's entries; every other source key is copied as is unless
        /// the target already holds it. Nothing is removed from the XML, and the target's own keys
        /// are not written here.
        /// </summary>
        private void MergeComments(DataModelItem context, XmlElement target, XmlElement source)
        {
            // comments are ignored if we can't make the target complete both data moves will fail)
            // one is an invalid conflict case, the other is an invalid attachment because the XML indicates there isn't a command syntax
            if (source == null)
            {
                return;
            }

            // SortedDictionary makes the final copy loop visit the remaining keys in key order; a
            // key repeated among one element's comments keeps the value of its last occurrence.
            SortedDictionary<string, string> commentDataTarget = new SortedDictionary<string, string>();
            SortedDictionary<string, string> commentDataSource = new SortedDictionary<string, string>();
            foreach (XmlNode node in target.ChildNodes)
            {
                XmlComment comment = node as XmlComment;
                if (comment == null)
                {
                    continue;
                }

                string commentKey, commentValue;
                // Comments that ParseDesignComment rejects are skipped, so only key/value design
                // comments take part in the merge.
                if (XmlHelper.ParseDesignComment(comment.Data, out commentKey, out commentValue))
                {
                    commentDataTarget[commentKey] = commentValue;
                }
            }

            foreach (XmlNode node in source.ChildNodes)
            {
                XmlComment comment = node as XmlComment;
                if (comment == null)
                {
                    continue;
                }

                string commentKey, commentValue;
                if (XmlHelper.ParseDesignComment(comment.Data, out commentKey, out commentValue))
                {
                    commentDataSource[commentKey] = commentValue;
                }
            }

            // The four series are merged one after another, each under its own prefix; targetData
            // is never changed here, so slot numbers for one series do not depend on another.
            this.MergeKeyedItems(context, commentDataTarget, commentDataSource, "WarningCode");
            this.MergeKeyedItems(context, commentDataTarget, commentDataSource, "WarningText");
            this.MergeKeyedItems(context, commentDataTarget, commentDataSource, "NoteTitle");
            this.MergeKeyedItems(context, commentDataTarget, commentDataSource, "NoteMessage");

            // check that we don't have conflicts, then copy all the rest of the items to the target
            foreach (KeyValuePair<string, string> commentPair in commentDataSource)
            {
                string existingValue;
                // A key present on both sides must carry the same value: an equal value is dropped
                // as already known, a different one throws InvalidOperationException with the
                // message Merge conflict, which nothing in this class catches.
                if (commentDataTarget.TryGetValue(commentPair.Key, out existingValue))
                {
                    if (commentPair.Value != existingValue)
                    {
                        throw new InvalidOperationException("Merge conflict");
                    }

                    continue;
                }

                // Keys found only on the source side are written into context.DesignMetadata under
                // their original names.
                context.DesignMetadata[commentPair.Key] = commentPair.Value;
            }
        }

        private void ParseCommandSyntaxTag(CommandBase parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            CommandSyntax curSyntax = new CommandSyntax();

            // Name, condition, timeout, format reference and parameters come from the code shared
            // with query syntaxes; overlapped is the only attribute read just for command
            // syntaxes.
            this.ParseSyntax(curSyntax, element);

            string attributeText = XmlHelper.GetAttributeValue(element, OverlappedAttribute, false);
            if (attributeText != null)
            {
                // Boolean.Parse throws FormatException on any text other than true or false;
                // CommandSyntaxToXml writes the attribute only when Overlapped is true.
                curSyntax.Overlapped = Boolean.Parse(attributeText);
            }

            this.DeserializeMetadata(curSyntax, element);

            // add the command syntax to the parent
            parent.CommandSyntaxes.Add(curSyntax);
        }

        private void ParseQuerySyntaxTag(CommandBase parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            QuerySyntax curSyntax = new QuerySyntax();

            this.ParseSyntax(curSyntax, element);

            // Responses exist only on query syntaxes; without a Responses element the list stays
            // empty.
            XmlElement subElement = XmlHelper.FindElementByName(element, ResponsesTag, false);
            this.ParseResponsesTag(curSyntax, subElement);

            this.DeserializeMetadata(curSyntax, element);

            // add the query syntax to the parent
            parent.QuerySyntaxes.Add(curSyntax);
        }

        private void ParseSyntax(Syntax context, XmlElement element)
        {
            // Name and condition are optional and may be null; AddSyntaxXml leaves out a blank
            // name when writing.
            context.Name = XmlHelper.GetAttributeValue(element, NameAttribute, false);
            context.Condition = XmlHelper.GetAttributeValue(element, ConditionAttribute, false);

            string attributeText = XmlHelper.GetAttributeValue(element, TimeoutAttribute, false);
            if (attributeText != null)
            {
                // The timeout is parsed as a whole number with StandardCulture, the culture
                // AddSyntaxXml formats it with; non-integer text throws FormatException and a
                // value beyond Int32 range throws OverflowException. Without the attribute
                // TimeoutValue stays without a value.
                context.TimeoutValue = Int32.Parse(attributeText, StandardCulture);
            }

            XmlElement subElement = XmlHelper.FindElementByName(element, FormatCommandsRefTag, false);
            // A syntax refers to at most one format command list, by name only; the list itself is
            // defined under GlobalDefinitions.
            this.ParseFormatCommandsRefTag(context, subElement);

            subElement = XmlHelper.FindElementByName(element, ParametersTag, false);
            // The optional Parameters wrapper holds the syntax's parameters in document order.
            this.ParseParametersTag(context, subElement);
        }

        private void ParseFormatCommandsRefTag(Syntax parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            FormatCommandsRef commandsRef = new FormatCommandsRef(name);

            this.DeserializeMetadata(commandsRef, element);

            // add the format command list reference to the parent
            parent.FormatCommandsReference = commandsRef;
        }

        private void ParseParametersTag(Syntax parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // Each Parameter child becomes a Parameter object in document order.
            for (XmlElement parameterElement = XmlHelper.FindElementByName(element, ParameterTag, false);
                parameterElement != null;
                parameterElement = XmlHelper.FindNextElementByName(parameterElement, ParameterTag, false))
            {
                this.ParseParameterTag(parent, parameterElement);
            }

            // all parameter lists at the syntax node scope should have already been handled by the earlier parse tag methods
            this.EnsureNoMetadata(element);
        }

        private void ParseResponsesTag(QuerySyntax parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // Each Response child becomes a Response object in document order.
            for (XmlElement responseElement = XmlHelper.FindElementByName(element, ResponseTag, false);
                responseElement != null;
                responseElement = XmlHelper.FindNextElementByName(responseElement, ResponseTag, false))
            {
                this.ParseResponseTag(parent, responseElement);
            }

            // all response lists at the syntax node scope should have already been handled by the earlier parse tag methods
            this.EnsureNoMetadata(element);
        }

        private void ParseParameterTag(Syntax parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            Parameter curParameter = new Parameter(name);

            // Semantic type, description and repeat are read by the code shared with responses,
            // before the parameter-only optional flag.
            this.ParseParameterResponse(curParameter, element);

            string attributeText = XmlHelper.GetAttributeValue(element, OptionalAttribute, false);
            if (attributeText != null)
            {
                // Boolean.Parse throws on anything but true or false; ParameterToXml writes
                // optional only when it is true.
                curParameter.Optional = Boolean.Parse(attributeText);
            }

            // ParameterType is the only child here looked up with true; ParameterToXml keeps this
            // in step by always writing a ParameterType element, even an empty one.
            XmlElement subElement = XmlHelper.FindElementByName(element, ParameterTypeTag, true);
            this.ParseParameterTypeTag(curParameter, subElement);

            this.DeserializeMetadata(curParameter, element);

            // add the parameter to the parent
            parent.Parameters.Add(curParameter);
        }

        private void ParseResponseTag(QuerySyntax parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            Response curResponse = new Response(name);

            this.ParseParameterResponse(curResponse, element);

            // ResponseType is looked up with true, and ResponseToXml always writes one, empty when
            // the response has no ResponseType.
            XmlElement subElement = XmlHelper.FindElementByName(element, ResponseTypeTag, true);
            this.ParseResponseTypeTag(curResponse, subElement);

            this.DeserializeMetadata(curResponse, element);

            // add the response to the parent
            parent.Responses.Add(curResponse);
        }

        private void ParseParameterResponse(ParameterResponse context, XmlElement element)
        {
            // semanticType is read with true and translated through _stringToSemanticType, so its
            // text must equal one of the seven mapped strings exactly.
            string attributeText = XmlHelper.GetAttributeValue(element, SemanticTypeAttribute, true);
            context.SemanticType = this.StringToSemanticType(attributeText);

            context.Description = XmlHelper.GetAttributeValue(element, DescriptionAttribute, false);
            // Repeat is kept as raw attribute text and is null when absent.
            context.Repeat = XmlHelper.GetAttributeValue(element, RepeatAttribute, false);
        }

        /// <summary>
        /// Each of the six format children is looked up separately and stored in its own
        /// ParameterType property, so one parameter type can carry several formats at once;
        /// ParameterTypeToXml writes back every non-null one.
        /// </summary>
        private void ParseParameterTypeTag(Parameter parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            ParameterType curType = new ParameterType();

            // The lookup order here does not matter for the result, since each format goes to a
            // different property.
            XmlElement subElement = XmlHelper.FindElementByName(element, ArbitraryBlockTag, false);
            this.ParseArbitraryBlockTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, CharacterTag, false);
            this.ParseCharacterTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, DecimalNumericTag, false);
            this.ParseDecimalNumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, ExpressionTag, false);
            this.ParseExpressionTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, NonDecimalNumericTag, false);
            this.ParseNonDecimalNumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, StringTag, false);
            this.ParseStringTag(curType, subElement);

            this.DeserializeMetadata(curType, element);

            // add the parameter type to the parent
            parent.TypeItem = curType;
        }

        private void ParseArbitraryBlockTag(ParameterType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            ArbitraryBlock curBlock = new ArbitraryBlock();

            // The block's Element child is read by the helper shared with the definite- and
            // indefinite-length block kinds.
            this.ParseArbitraryBlockBase(curBlock, element);
            this.DeserializeMetadata(curBlock, element);

            // add the block to the parent
            parent.ArbitraryBlockFormat = curBlock;
        }

        /// <summary>
        /// Shared by all three arbitrary-block kinds; only the first Element child is read, and it
        /// becomes the block's single Element.
        /// </summary>
        private void ParseArbitraryBlockBase(ArbitraryBlock context, XmlElement element)
        {
            XmlElement subElement = XmlHelper.FindElementByName(element, ElementTag, false);
            this.ParseArbitraryBlockElementTag(context, subElement);
        }

        private void ParseArbitraryBlockElementTag(ArbitraryBlock parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            ArbitraryBlockElement curElement = new ArbitraryBlockElement();

            string attributeText = XmlHelper.GetAttributeValue(element, BlockFormatAttribute, false);
            // Enum.Parse here is case-sensitive and throws ArgumentException for a name not
            // defined in BlockElementFormat; numeric text is accepted as well. An absent attribute
            // gives Undefined.
            curElement.BlockFormat = attributeText != null ? (BlockElementFormat)Enum.Parse(typeof(BlockElementFormat), attributeText) : BlockElementFormat.Undefined;
            attributeText = XmlHelper.GetAttributeValue(element, BlockTypeAttribute, false);
            // The block type follows the same rules against BlockElementType, again falling back
            // to Undefined when the attribute is missing.
            curElement.BlockType = attributeText != null ? (BlockElementType)Enum.Parse(typeof(BlockElementType), attributeText) : BlockElementType.Undefined;
            attributeText = XmlHelper.GetAttributeValue(element, SeparatorAttribute, false);
            // The attribute text newline is turned into a single line feed; any other text, or
            // null when the attribute is absent, is kept as is. ArbitraryBlockElementToXml
            // reverses this mapping.
            curElement.Separator = attributeText == SeparatorNewLine ? "\n" : attributeText;

            this.DeserializeMetadata(curElement, element);

            // add the block element to the parent
            parent.Element = curElement;
        }

        private void ParseCharacterTag(ParameterType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            Character curCharacter = new Character();

            // A Character format's only content is an optional EnumRef naming an enum from the
            // global definitions.
            XmlElement subElement = XmlHelper.FindElementByName(element, EnumRefTag, false);
            this.ParseEnumRefTag(curCharacter, subElement);

            this.DeserializeMetadata(curCharacter, element);

            // add the character format to the parent
            parent.CharacterFormat = curCharacter;
        }

        /// <summary>
        /// Three ParseEnumRefTag overloads exist, for Character, DecimalNumeric and NR1Numeric
        /// parents; each stores only the referenced enum's name, which is not looked up among the
        /// model's enums here.
        /// </summary>
        private void ParseEnumRefTag(Character parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            EnumRef enumRef = new EnumRef(name);

            this.DeserializeMetadata(enumRef, element);

            // add the enumeration reference to the parent
            parent.EnumReference = enumRef;
        }

        private void ParseDecimalNumericTag(ParameterType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            DecimalNumeric curNum = new DecimalNumeric();

            XmlElement subElement = XmlHelper.FindElementByName(element, EnumRefTag, false);
            this.ParseEnumRefTag(curNum, subElement);

            subElement = XmlHelper.FindElementByName(element, SuffixTag, false);
            // The Suffix child is optional; without it SuffixInfo is left untouched and the number
            // takes no custom units.
            this.ParseSuffixTag(curNum, subElement);

            this.DeserializeMetadata(curNum, element);

            // add the decimal numeric format to the parent
            parent.DecimalNumericFormat = curNum;
        }

        private void ParseSuffixTag(DecimalNumeric parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            Suffix curSuffix = new Suffix();

            // Every CustomSuffix under Suffix is read in document order into CustomSuffixes.
            for (XmlElement customSuffixElement = XmlHelper.FindElementByName(element, CustomSuffixTag, false);
                customSuffixElement != null;
                customSuffixElement = XmlHelper.FindNextElementByName(customSuffixElement, CustomSuffixTag, false))
            {
                this.ParseCustomSuffixTag(curSuffix, customSuffixElement);
            }

            this.DeserializeMetadata(curSuffix, element);

            // add the suffix to the parent
            parent.SuffixInfo = curSuffix;
        }

        private void ParseCustomSuffixTag(Suffix parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // unit is read with true; default goes through Boolean.Parse when present and is
            // written back by CustomSuffixToXml only when true.
            string unit = XmlHelper.GetAttributeValue(element, UnitAttribute, true);
            CustomSuffix curSuffix = new CustomSuffix(unit);

            string attributeText = XmlHelper.GetAttributeValue(element, DefaultAttribute, false);
            if (attributeText != null)
            {
                curSuffix.Default = Boolean.Parse(attributeText);
            }

            this.DeserializeMetadata(curSuffix, element);

            // add the custom suffix to the parent
            parent.CustomSuffixes.Add(curSuffix);
        }

        private void ParseEnumRefTag(DecimalNumeric parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            EnumRef enumRef = new EnumRef(name);

            this.DeserializeMetadata(enumRef, element);

            // add the enumeration reference to the parent
            parent.EnumReference = enumRef;
        }

        private void ParseExpressionTag(ParameterType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            Expression curExpression = new Expression();

            // determine what type of parameter this is
            curExpression.ExpressionType = ExpressionType.Expression;

            // The type starts as plain Expression and each marker child found overrides it,
            // checked in the order ChannelList, DataInterchangeFormat, InstrumentSpecifier,
            // Numeric, NumericList; with several markers the last one in that order wins, e.g.
            // ChannelList plus Numeric gives Numeric. ExpressionToXml writes one marker, or none
            // for plain Expression.
            XmlElement subElement = XmlHelper.FindElementByName(element, ChannelListTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.ChannelList;
            }

            subElement = XmlHelper.FindElementByName(element, DataInterchangeFormatTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.DataInterchangeFormat;
            }

            subElement = XmlHelper.FindElementByName(element, InstrumentSpecifierTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.InstrumentSpecifier;
            }

            subElement = XmlHelper.FindElementByName(element, NumericTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.Numeric;
            }

            subElement = XmlHelper.FindElementByName(element, NumericListTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.NumericList;
            }

            this.DeserializeMetadata(curExpression, element);

            // add the expression to the parent
            parent.ExpressionFormat = curExpression;
        }

        private void ParseNonDecimalNumericTag(ParameterType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            // Non-decimal numerics carry no attributes or children of their own here; only
            // metadata is read for them.
            NonDecimalNumeric curNonDecNum = new NonDecimalNumeric();

            this.DeserializeMetadata(curNonDecNum, element);

            // add the non-decimal numeric type to the parent
            parent.NonDecimalNumericFormat = curNonDecNum;
        }

        private void ParseStringTag(ParameterType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            StringFormat curStr = new StringFormat();

            this.DeserializeMetadata(curStr, element);

            // add the string format to the parent
            parent.StringFormat = curStr;
        }

        /// <summary>
        /// All thirteen lookups assign the same DataFormat property, so a ResponseType holds one
        /// data format: when several format children are present, the last one found in this
        /// sequence replaces the earlier ones, with Variant checked last. ResponseTypeToXml writes
        /// back only the kind DataFormat holds.
        /// </summary>
        private void ParseResponseTypeTag(Response parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            ResponseType curType = new ResponseType();

            XmlElement subElement = XmlHelper.FindElementByName(element, ArbitraryAsciiTag, false);
            this.ParseArbitraryAsciiTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, BinaryNumericTag, false);
            this.ParseBinaryNumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, CharacterTag, false);
            // Which ParseCharacterTag overload runs is chosen by the parent's static type; this
            // one stores the Character in DataFormat.
            this.ParseCharacterTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, DefiniteLengthArbitraryBlockTag, false);
            this.ParseDefiniteLengthArbitraryBlockTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, ExpressionTag, false);
            this.ParseExpressionTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, HexadecimalNumericTag, false);
            this.ParseHexadecimalNumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, IndefiniteLengthArbitraryBlockTag, false);
            this.ParseIndefiniteLengthArbitraryBlockTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, NR1NumericTag, false);
            this.ParseNR1NumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, NR2NumericTag, false);
            this.ParseNR2NumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, NR3NumericTag, false);
            this.ParseNR3NumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, OctalNumericTag, false);
            this.ParseOctalNumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, StringTag, false);
            this.ParseStringTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, VariantTag, false);
            this.ParseVariantTag(curType, subElement);

            this.DeserializeMetadata(curType, element);

            // add the response type to the parent
            parent.TypeItem = curType;
        }

        /// <summary>
        /// An ArbitraryAscii response format has no content beyond metadata and is stored as the
        /// response's DataFormat.
        /// </summary>
        private void ParseArbitraryAsciiTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            ArbitraryAscii curBlock = new ArbitraryAscii();

            this.DeserializeMetadata(curBlock, element);

            // add the block to the parent
            parent.DataFormat = curBlock;
        }

        private void ParseBinaryNumericTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            BinaryNumeric curNum = new BinaryNumeric();

            // it's possible to have binary numerics with no subtypes
            this.DeserializeMetadata(curNum, element);

            // add the numeric format to the parent
            parent.DataFormat = curNum;
        }

        private void ParseCharacterTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            Character curCharacter = new Character();

            XmlElement subElement = XmlHelper.FindElementByName(element, EnumRefTag, false);
            this.ParseEnumRefTag(curCharacter, subElement);

            this.DeserializeMetadata(curCharacter, element);

            // add the character format to the parent
            parent.DataFormat = curCharacter;
        }

        private void ParseDefiniteLengthArbitraryBlockTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            DefiniteLengthArbitraryBlock curBlock = new DefiniteLengthArbitraryBlock();

            this.ParseArbitraryBlockBase(curBlock, element);
            this.DeserializeMetadata(curBlock, element);

            // add the block to the parent
            parent.DataFormat = curBlock;
        }

        private void ParseExpressionTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            Expression curExpression = new Expression();

            // determine what type of parameter this is
            XmlElement subElement = XmlHelper.FindElementByName(element, ExpressionTag, false);
            // Here the marker checks begin with a nested Expression child and continue through the
            // same five other markers; each marker found overrides the type, so the last match in
            // this order wins.
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.Expression;
            }

            subElement = XmlHelper.FindElementByName(element, ChannelListTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.ChannelList;
            }

            subElement = XmlHelper.FindElementByName(element, DataInterchangeFormatTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.DataInterchangeFormat;
            }

            subElement = XmlHelper.FindElementByName(element, InstrumentSpecifierTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.InstrumentSpecifier;
            }

            subElement = XmlHelper.FindElementByName(element, NumericTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.Numeric;
            }

            subElement = XmlHelper.FindElementByName(element, NumericListTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.NumericList;
            }

            this.DeserializeMetadata(curExpression, element);

            // add the expression to the parent
            parent.DataFormat = curExpression;
        }

        private void ParseHexadecimalNumericTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            HexadecimalNumeric curHex = new HexadecimalNumeric();

            this.DeserializeMetadata(curHex, element);

            // add the hexadecimal numeric format to the parent
            parent.DataFormat = curHex;
        }

        private void ParseIndefiniteLengthArbitraryBlockTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            IndefiniteLengthArbitraryBlock curBlock = new IndefiniteLengthArbitraryBlock();

            this.ParseArbitraryBlockBase(curBlock, element);
            this.DeserializeMetadata(curBlock, element);

            // add the block to the parent
            parent.DataFormat = curBlock;
        }

        /// <summary>
        /// NR1 numerics are the only response number kind read with an optional EnumRef child.
        /// </summary>
        private void ParseNR1NumericTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NR1Numeric curNum = new NR1Numeric();

            XmlElement subElement = XmlHelper.FindElementByName(element, EnumRefTag, false);
            this.ParseEnumRefTag(curNum, subElement);

            this.DeserializeMetadata(curNum, element);

            // add the NR1 numeric format to the parent
            parent.DataFormat = curNum;
        }

        /// <summary>
        /// Same as the other EnumRef overloads: only the enum name is stored, on the NR1Numeric
        /// this time.
        /// </summary>
        private void ParseEnumRefTag(NR1Numeric parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            string name = XmlHelper.GetAttributeValue(element, NameAttribute, true);
            EnumRef enumRef = new EnumRef(name);

            this.DeserializeMetadata(enumRef, element);

            // add the enumeration reference to the parent
            parent.EnumReference = enumRef;
        }

        private void ParseNR2NumericTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NR2Numeric curNum = new NR2Numeric();

            // it's possible to have NR2 numerics with no subtypes
            this.DeserializeMetadata(curNum, element);

            // add the NR2 numeric format to the parent
            parent.DataFormat = curNum;
        }

        private void ParseNR3NumericTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NR3Numeric curNum = new NR3Numeric();

            // it's possible to have NR3 numerics with no subtypes
            this.DeserializeMetadata(curNum, element);

            // add the NR3 numeric format to the parent
            parent.DataFormat = curNum;
        }

        private void ParseOctalNumericTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            OctalNumeric curNum = new OctalNumeric();

            // it's possible to have octal numerics with no subtypes
            this.DeserializeMetadata(curNum, element);

            // add the octal numeric format to the parent
            parent.DataFormat = curNum;
        }

        private void ParseStringTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            StringFormat curStr = new StringFormat();
            this.DeserializeMetadata(curStr, element);

            // add the string format to the parent
            parent.DataFormat = curStr;
        }

        /// <summary>
        /// Unlike ResponseType, each of the twelve children is stored in its own VariantFormat
        /// property, so several formats may be present together; no nested Variant is looked for.
        /// </summary>
        private void ParseVariantTag(ResponseType parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            VariantFormat curType = new VariantFormat();

            XmlElement subElement = XmlHelper.FindElementByName(element, ArbitraryAsciiTag, false);
            this.ParseArbitraryAsciiTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, BinaryNumericTag, false);
            this.ParseBinaryNumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, CharacterTag, false);
            this.ParseCharacterTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, DefiniteLengthArbitraryBlockTag, false);
            this.ParseDefiniteLengthArbitraryBlockTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, ExpressionTag, false);
            this.ParseExpressionTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, HexadecimalNumericTag, false);
            this.ParseHexadecimalNumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, IndefiniteLengthArbitraryBlockTag, false);
            this.ParseIndefiniteLengthArbitraryBlockTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, NR1NumericTag, false);
            this.ParseNR1NumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, NR2NumericTag, false);
            this.ParseNR2NumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, NR3NumericTag, false);
            this.ParseNR3NumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, OctalNumericTag, false);
            this.ParseOctalNumericTag(curType, subElement);

            subElement = XmlHelper.FindElementByName(element, StringTag, false);
            this.ParseStringTag(curType, subElement);

            this.DeserializeMetadata(curType, element);

            // add the variant type to the parent
            parent.DataFormat = curType;
        }

        /// <summary>
        /// The VariantFormat overloads from here on mirror the ResponseType ones above but each
        /// assigns its own property instead of the shared DataFormat.
        /// </summary>
        private void ParseArbitraryAsciiTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            ArbitraryAscii curBlock = new ArbitraryAscii();

            this.DeserializeMetadata(curBlock, element);

            // add the block to the parent
            parent.ArbitraryAsciiFormat = curBlock;
        }

        private void ParseBinaryNumericTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            BinaryNumeric curNum = new BinaryNumeric();

            // it's possible to have binary numerics with no subtypes
            this.DeserializeMetadata(curNum, element);

            // add the binary numeric format to the parent
            parent.BinaryFormat = curNum;
        }

        private void ParseCharacterTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            Character curCharacter = new Character();

            XmlElement subElement = XmlHelper.FindElementByName(element, EnumRefTag, false);
            this.ParseEnumRefTag(curCharacter, subElement);

            this.DeserializeMetadata(curCharacter, element);

            // add the character format to the parent
            parent.CharacterFormat = curCharacter;
        }

        private void ParseDefiniteLengthArbitraryBlockTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            DefiniteLengthArbitraryBlock curBlock = new DefiniteLengthArbitraryBlock();

            this.ParseArbitraryBlockBase(curBlock, element);
            this.DeserializeMetadata(curBlock, element);

            // add the block to the parent
            parent.DefiniteBlockFormat = curBlock;
        }

        private void ParseExpressionTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            Expression curExpression = new Expression();

            // determine what type of parameter this is
            XmlElement subElement = XmlHelper.FindElementByName(element, ExpressionTag, false);
            // The same override sequence as the ResponseType expression parser; the last marker
            // found in this order decides ExpressionType.
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.Expression;
            }

            subElement = XmlHelper.FindElementByName(element, ChannelListTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.ChannelList;
            }

            subElement = XmlHelper.FindElementByName(element, DataInterchangeFormatTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.DataInterchangeFormat;
            }

            subElement = XmlHelper.FindElementByName(element, InstrumentSpecifierTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.InstrumentSpecifier;
            }

            subElement = XmlHelper.FindElementByName(element, NumericTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.Numeric;
            }

            subElement = XmlHelper.FindElementByName(element, NumericListTag, false);
            if (subElement != null)
            {
                curExpression.ExpressionType = ExpressionType.NumericList;
            }

            this.DeserializeMetadata(curExpression, element);

            // add the expression to the parent
            parent.ExpressionFormat = curExpression;
        }

        private void ParseHexadecimalNumericTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            HexadecimalNumeric curHex = new HexadecimalNumeric();

            this.DeserializeMetadata(curHex, element);

            // add the hexadecimal numeric format to the parent
            parent.HexFormat = curHex;
        }

        private void ParseIndefiniteLengthArbitraryBlockTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            IndefiniteLengthArbitraryBlock curBlock = new IndefiniteLengthArbitraryBlock();

            // Indefinite-length blocks read their Element child through the same shared helper as
            // the other two block kinds.
            this.ParseArbitraryBlockBase(curBlock, element);
            this.DeserializeMetadata(curBlock, element);

            // add the block to the parent
            parent.IndefiniteBlockFormat = curBlock;
        }

        private void ParseNR1NumericTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NR1Numeric curNum = new NR1Numeric();

            XmlElement subElement = XmlHelper.FindElementByName(element, EnumRefTag, false);
            this.ParseEnumRefTag(curNum, subElement);

            this.DeserializeMetadata(curNum, element);

            // add the NR1 numeric format to the parent
            parent.NR1Format = curNum;
        }

        private void ParseNR2NumericTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NR2Numeric curNum = new NR2Numeric();

            // it's possible to have NR2 numerics with no subtypes
            this.DeserializeMetadata(curNum, element);

            // add the NR2 numeric format to the parent
            parent.NR2Format = curNum;
        }

        private void ParseNR3NumericTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            NR3Numeric curNum = new NR3Numeric();

            // it's possible to have NR3 numerics with no subtypes
            this.DeserializeMetadata(curNum, element);

            // add the NR3 numeric format to the parent
            parent.NR3Format = curNum;
        }

        private void ParseOctalNumericTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            OctalNumeric curNum = new OctalNumeric();

            // it's possible to have octal numerics with no subtypes
            this.DeserializeMetadata(curNum, element);

            // add the octal numeric format to the parent
            parent.OctalFormat = curNum;
        }

        private void ParseStringTag(VariantFormat parent, XmlElement element)
        {
            if (element == null)
            {
                return;
            }

            StringFormat curStr = new StringFormat();
            this.DeserializeMetadata(curStr, element);

            // add the string format to the parent
            parent.StringFormat = curStr;
        }

        #endregion

        // Object model-->XML
        #region Change of program state-->XML document methods

        /// <summary>
        /// Converts the SDL document to xml.
        /// </summary>
        ///
        /// <param name="docXml">
        /// The xml document to populate.
        /// </param>
        ///
        /// <param name="docObject">
        /// The SDL document to serialize.
        /// </param>
        protected override void ToDocument(XmlDocument docXml, SdlModel docObject)
        {
            // add the XML declaration
            XmlDeclaration xmldecl;
            // An XML declaration with version 1.0 and encoding utf-8 becomes the document's first
            // child, ahead of the root element.
            xmldecl = docXml.CreateXmlDeclaration("1.0", "utf-8", null);
            docXml.AppendChild(xmldecl);

            // save the root element
            XmlElement root = docXml.CreateElement(RootTag, "http://www.instruments.example/schemas/SCPIDL/2008");
            // The root is created in the fixed schema namespace, and every later element is
            // created with its parent's NamespaceURI, so all elements end up in that namespace.
            docXml.AppendChild(root);

            // add xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance";
            // needed instead of 'docXml.DocumentElement.SetAttribute' below because there must be no xml prefix created for
            // the prefix we want to use which is the first 'xmlns'
            XmlAttribute xsiAttribute = docXml.CreateAttribute("xsi:schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");

            // This is an attribute we want to write out every time and it must be user writeable
            xsiAttribute.Value = "http://www.instruments.example/schemas/SCPIDL/2008 ScpiDefinitionLanguage.xsd";
            // Appended before any other root attribute, so schemaLocation comes first among the
            // root's attributes in the output.
            root.Attributes.Append(xsiAttribute);

            // fill in unused attributes here so they sort in a standard order
            XmlHelper.SetAttributeValue(root, FriendlyNameAttribute, String.Empty);
            // Empty friendlyName and documentVersion precede schemaVersion, the same attribute
            // sequence Undo_1_3 produces when it steps a 1.3 document down.
            XmlHelper.SetAttributeValue(root, DocumentVersionAttribute, String.Empty);
            // Output is always labelled schema 1.2, the LatestSchemaVersionValue set in
            // SetupConversion.
            XmlHelper.SetAttributeValue(root, SchemaVersionAttribute, "1.2");

            // add the enumeration and format command list information
            this.WriteGlobalDefinitions(root, docObject);

            // build the common command block
            this.WriteCommonCommands(root, docObject);

            // build the root nodes
            this.WriteSubsystemCommands(root, docObject);

            // save any metadata from the root (adding the comment elements to the end)
            this.SerializeMetadata(docObject, root);
        }

        /// <summary>
        /// Writes nothing when there are no enums and no format command lists, so such a model
        /// produces no GlobalDefinitions element, which ParseGlobalDefinitionsTag accepts. Enums
        /// are written before format command lists, the order they are read back in.
        /// </summary>
        private void WriteGlobalDefinitions(XmlElement parent, SdlModel sdl)
        {
            if ((sdl.Enums.Count == 0) && (sdl.FormatCommandLists.Count == 0))
            {
                return;
            }

            // The wrapper is created detached and appended to the root only after its children are
            // added; every writer below builds its element fully in the same way before attaching
            // it.
            XmlElement globalDefinitionsElement = parent.OwnerDocument.CreateElement(GlobalDefinitionsTag, parent.NamespaceURI);

            // add the enumerations
            foreach (EnumDefinition enumDef in sdl.Enums)
            {
                this.EnumDefinitionToXml(globalDefinitionsElement, enumDef);
            }

            // add the format command lists
            foreach (FormatCommandList fmtCommandList in sdl.FormatCommandLists)
            {
                this.FormatCommandListToXml(globalDefinitionsElement, fmtCommandList);
            }

            parent.AppendChild(globalDefinitionsElement);
        }

        private void WriteCommonCommands(XmlElement parent, SdlModel sdl)
        {
            // An empty CommonCommands list produces no CommonCommands element at all, and reading
            // treats its absence as an empty list.
            if (sdl.CommonCommands.Count == 0)
            {
                return;
            }

            XmlElement commonCommandsElement = parent.OwnerDocument.CreateElement(CommonCommandsTag, parent.NamespaceURI);

            foreach (CommonCommand command in sdl.CommonCommands)
            {
                this.CommonCommandToXml(commonCommandsElement, command);
            }

            parent.AppendChild(commonCommandsElement);
        }

        private void WriteSubsystemCommands(XmlElement parent, SdlModel sdl)
        {
            // Likewise an empty SubsystemCommands list produces no wrapper element.
            if (sdl.SubsystemCommands.Count == 0)
            {
                return;
            }

            XmlElement subsystemCommandsElement = parent.OwnerDocument.CreateElement(SubsystemCommandsTag, parent.NamespaceURI);

            foreach (RootNode rootNode in sdl.SubsystemCommands)
            {
                this.RootNodeToXml(subsystemCommandsElement, rootNode);
            }

            parent.AppendChild(subsystemCommandsElement);
        }

        private void EnumDefinitionToXml(XmlElement parent, EnumDefinition enumDefinition)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(EnumTag, parent.NamespaceURI);

            XmlHelper.SetAttributeValue(element, NameAttribute, enumDefinition.Name);
            XmlHelper.SetAttributeValue(element, LangTypeNameAttribute, enumDefinition.LangTypeName);
            XmlHelper.SetAttributeValue(element, DescriptionAttribute, enumDefinition.Description);

            foreach (EnumMember member in enumDefinition.Members)
            {
                this.EnumMemberToXml(element, member);
            }

            this.SerializeMetadata(enumDefinition, element);

            parent.AppendChild(element);
        }

        private void EnumMemberToXml(XmlElement parent, EnumMember enumMember)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(MemberTag, parent.NamespaceURI);

            // Aliases are written with the list helper whose format ParseStringListAttribute reads
            // back.
            XmlHelper.WriteStringListAttribute(element, AliasesAttribute, enumMember.Aliases);
            XmlHelper.SetAttributeValue(element, MnemonicAttribute, enumMember.Mnemonic);
            XmlHelper.SetAttributeValue(element, ValueAttribute, enumMember.Value);
            XmlHelper.SetAttributeValue(element, DescriptionAttribute, enumMember.Description);

            SerializeMetadata(enumMember, element);

            parent.AppendChild(element);
        }

        private void FormatCommandListToXml(XmlElement parent, FormatCommandList list)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(FormatCommandListTag, parent.NamespaceURI);

            XmlHelper.SetAttributeValue(element, NameAttribute, list.Name);

            foreach (FormatCommand command in list.FormatCommands)
            {
                this.FormatCommandToXml(element, command);
            }

            this.SerializeMetadata(list, element);

            parent.AppendChild(element);
        }

        private void FormatCommandToXml(XmlElement parent, FormatCommand formatCommand)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(FormatCommandTag, parent.NamespaceURI);

            // Assigning InnerText escapes markup characters, so a value containing < or & is
            // stored as text and comes back unchanged through ParseFormatCommandTag.
            element.InnerText = formatCommand.Value;

            this.SerializeMetadata(formatCommand, element);

            parent.AppendChild(element);
        }

        private void RootNodeToXml(XmlElement parent, RootNode node)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(RootNodeTag, parent.NamespaceURI);

            // Shared node content comes first, then AnchorPoints after the child nodes, then
            // metadata; AnchorPoints is left out when the list is empty.
            this.AddNodeBaseXml(element, node);

            if (node.AnchorPoints.Count > 0)
            {
                XmlElement anchorPointsElement = parent.OwnerDocument.CreateElement(AnchorPointsTag, parent.NamespaceURI);

                foreach (AnchorPoint point in node.AnchorPoints)
                {
                    this.AnchorPointToXml(anchorPointsElement, point);
                }

                element.AppendChild(anchorPointsElement);
            }

            this.SerializeMetadata(node, element);

            parent.AppendChild(element);
        }

        private void NodeToXml(XmlElement parent, CommandNode node)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(NodeTag, parent.NamespaceURI);
            // Nested nodes are written through AddNodeBaseXml, which calls back into NodeToXml for
            // their own children, mirroring ParseNodeTag and ParseNodeBase.
            this.AddNodeBaseXml(element, node);
            this.SerializeMetadata(node, element);
            parent.AppendChild(element);
        }

        private void AddNodeBaseXml(XmlElement context, CommandNode node)
        {
            XmlHelper.WriteStringListAttribute(context, AliasesAttribute, node.Aliases);

            // Default is written only when true; when the attribute is absent ParseNodeBase does
            // not touch Default, leaving its initial value.
            if (node.Default)
            {
                XmlHelper.SetAttributeValue(context, DefaultAttribute, "true");
            }

            XmlHelper.SetAttributeValue(context, MnemonicAttribute, node.Mnemonic);

            XmlHelper.SetAttributeValue(context, NoteAttribute, node.UsageNote);

            // Children are written in the order SubsystemCommand, NodeSuffixes, Node, the same
            // order _commandNodeElementOrder gives to ConvertTo_1_2.
            this.SubsystemCommandToXml(context, node.Command);

            this.NodeSuffixesToXml(context, node.Suffixes);

            foreach (CommandNode child in node.CommandNodes)
            {
                this.NodeToXml(context, child);
            }
        }

        private void AnchorPointToXml(XmlElement parent, AnchorPoint anchorPoint)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(AnchorPointTag, parent.NamespaceURI);

            XmlHelper.SetAttributeValue(element, TargetHeaderAttribute, anchorPoint.TargetHeader);

            this.SerializeMetadata(anchorPoint, element);

            parent.AppendChild(element);
        }

        private void NodeSuffixesToXml(XmlElement parent, NodeSuffixes suffixes)
        {
            // A NodeSuffixes with neither ranges nor values is not written even if its name,
            // description or Required is set, so it is absent after the document is read back.
            if (suffixes == null)
            {
                return;
            }

            if (suffixes.Ranges.Count == 0 && suffixes.Values.Count == 0)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(NodeSuffixesTag, parent.NamespaceURI);
            XmlHelper.SetAttributeValue(element, NameAttribute, suffixes.Name);
            XmlHelper.SetAttributeValue(element, DescriptionAttribute, suffixes.Description);

            // Required is written only when true, matching ParseNodeSuffixesTag, which parses it
            // only when the attribute is present.
            if (suffixes.Required)
            {
                XmlHelper.SetAttributeValue(element, RequiredAttribute, "true");
            }

            // Ranges are written before values, the same order ParseNodeSuffixesTag reads them in.
            foreach (NodeSuffixRange range in suffixes.Ranges)
            {
                this.NodeSuffixRangeToXml(element, range);
            }

            foreach (NodeSuffixValue value in suffixes.Values)
            {
                this.NodeSuffixValueToXml(element, value);
            }

            this.SerializeMetadata(suffixes, element);

            // add the node suffixes to the parent
            parent.AppendChild(element);
        }

        private void NodeSuffixRangeToXml(XmlElement parent, NodeSuffixRange range)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(NodeSuffixRangeTag, parent.NamespaceURI);

            XmlHelper.SetAttributeValue(element, MinAttribute, range.Minimum);
            XmlHelper.SetAttributeValue(element, MaxAttribute, range.Maximum);

            this.SerializeMetadata(range, element);

            // add the suffix range to the parent
            parent.AppendChild(element);
        }

        private void NodeSuffixValueToXml(XmlElement parent, NodeSuffixValue value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(NodeSuffixValueTag, parent.NamespaceURI);

            XmlHelper.SetAttributeValue(element, ValueAttribute, value.Value);

            this.SerializeMetadata(value, element);

            // add the suffix value to the parent
            parent.AppendChild(element);
        }

        private void CommonCommandToXml(XmlElement parent, CommonCommand command)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(CommonCommandTag, parent.NamespaceURI);

            // The content elements are added before the mnemonic attribute is set; attributes and
            // child nodes are separate collections, so this order does not change the output.
            this.AddCommandBaseXml(element, command);

            XmlHelper.SetAttributeValue(element, MnemonicAttribute, command.Mnemonic);

            this.SerializeMetadata(command, element);

            parent.AppendChild(element);
        }

        private void SubsystemCommandToXml(XmlElement parent, SubsystemCommand command)
        {
            // A node without a Command writes no SubsystemCommand element, matching the optional
            // lookup in ParseNodeBase.
            if (command == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(SubsystemCommandTag, parent.NamespaceURI);

            this.AddCommandBaseXml(element, command);

            XmlHelper.SetAttributeValue(element, CategoryAttribute, command.Category);

            this.SerializeMetadata(command, element);

            parent.AppendChild(element);
        }

        private void AddCommandBaseXml(XmlElement context, CommandBase command)
        {
            // Each part is written only when present: Synopsis when non-null and the three
            // wrappers only when their lists are non-empty, in the order Synopsis, HelpLinks,
            // CommandSyntaxes, QuerySyntaxes.
            if (command.Synopsis != null)
            {
                XmlElement commandSynopsisElement = context.OwnerDocument.CreateElement(SynopsisTag, context.NamespaceURI);
                commandSynopsisElement.InnerText = command.Synopsis;
                context.AppendChild(commandSynopsisElement);
            }

            if (command.HelpLinks.Count > 0)
            {
                XmlElement helpLinksElement = context.OwnerDocument.CreateElement(HelpLinksTag, context.NamespaceURI);

                foreach (HelpLink link in command.HelpLinks)
                {
                    this.HelpLinkToXml(helpLinksElement, link);
                }

                context.AppendChild(helpLinksElement);
            }

            if (command.CommandSyntaxes.Count > 0)
            {
                XmlElement commandSyntaxesElement = context.OwnerDocument.CreateElement(CommandSyntaxesTag, context.NamespaceURI);

                foreach (CommandSyntax item in command.CommandSyntaxes)
                {
                    this.CommandSyntaxToXml(commandSyntaxesElement, item);
                }

                context.AppendChild(commandSyntaxesElement);
            }

            if (command.QuerySyntaxes.Count > 0)
            {
                XmlElement querySyntaxesElement = context.OwnerDocument.CreateElement(QuerySyntaxesTag, context.NamespaceURI);

                foreach (QuerySyntax item in command.QuerySyntaxes)
                {
                    this.QuerySyntaxToXml(querySyntaxesElement, item);
                }

                context.AppendChild(querySyntaxesElement);
            }
        }

        private void HelpLinkToXml(XmlElement parent, HelpLink link)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(HelpLinkTag, parent.NamespaceURI);

            // The model's LinkName and LinkPath go out as the name and url attributes that
            // ParseHelpLinkTag reads with true.
            XmlHelper.SetAttributeValue(element, NameAttribute, link.LinkName);
            XmlHelper.SetAttributeValue(element, EndAnchorAttribute, link.EndAnchor);
            XmlHelper.SetAttributeValue(element, UrlAttribute, link.LinkPath);

            this.SerializeMetadata(link, element);

            parent.AppendChild(element);
        }

        private void CommandSyntaxToXml(XmlElement parent, CommandSyntax syntax)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(CommandSyntaxTag, parent.NamespaceURI);

            this.AddSyntaxXml(element, syntax);

            // Overlapped is written only when true; on reading, its absence leaves the model value
            // untouched.
            if (syntax.Overlapped)
            {
                XmlHelper.SetAttributeValue(element, OverlappedAttribute, "true");
            }

            this.SerializeMetadata(syntax, element);

            parent.AppendChild(element);
        }

        private void QuerySyntaxToXml(XmlElement parent, QuerySyntax syntax)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(QuerySyntaxTag, parent.NamespaceURI);

            this.AddSyntaxXml(element, syntax);

            // The Responses wrapper is written only when the query has at least one response.
            if (syntax.Responses.Count > 0)
            {
                XmlElement responsesElement = parent.OwnerDocument.CreateElement(ResponsesTag, parent.NamespaceURI);

                foreach (Response item in syntax.Responses)
                {
                    this.ResponseToXml(responsesElement, item);
                }

                element.AppendChild(responsesElement);
            }

            this.SerializeMetadata(syntax, element);

            parent.AppendChild(element);
        }

        private void AddSyntaxXml(XmlElement context, Syntax syntax)
        {
            // A name that is empty or only white space, e.g. "  ", gets no name attribute; any
            // other value, including null, goes through SetAttributeValue.
            if ((syntax.Name != null) && (String.Compare(syntax.Name.Trim(), String.Empty) == 0))
            {
                XmlHelper.RemoveAttribute(context, NameAttribute);
            }
            else
            {
                XmlHelper.SetAttributeValue(context, NameAttribute, syntax.Name);
            }

            XmlHelper.SetAttributeValue(context, ConditionAttribute, syntax.Condition);

            if (syntax.TimeoutValue.HasValue)
            {
                // Only a set timeout is written, formatted with the same StandardCulture that
                // ParseSyntax uses to parse it back.
                XmlHelper.SetAttributeValue(context, TimeoutAttribute, syntax.TimeoutValue.Value.ToString(StandardCulture));
            }

            // add all the format command lists (if any exist)
            this.FormatCommandsRefToXml(context, syntax.FormatCommandsReference);

            // The Parameters wrapper is written only when the syntax has at least one parameter.
            if (syntax.Parameters.Count > 0)
            {
                XmlElement parametersElement = context.OwnerDocument.CreateElement(ParametersTag, context.NamespaceURI);

                foreach (Parameter parameter in syntax.Parameters)
                {
                    this.ParameterToXml(parametersElement, parameter);
                }

                context.AppendChild(parametersElement);
            }
        }

        private void FormatCommandsRefToXml(XmlElement parent, FormatCommandsRef reference)
        {
            if (reference == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(FormatCommandsRefTag, parent.NamespaceURI);

            // Only the referenced list's name is written, the single attribute
            // ParseFormatCommandsRefTag reads.
            XmlHelper.SetAttributeValue(element, NameAttribute, reference.ReferenceName);

            this.SerializeMetadata(reference, element);

            // add the format command list ref to the parent
            parent.AppendChild(element);
        }

        private void ParameterToXml(XmlElement parent, Parameter parameter)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(ParameterTag, parent.NamespaceURI);

            // Name, semanticType, description and repeat come from the code shared with responses;
            // optional is added only when true.
            this.AddParameterResponseXml(element, parameter);

            if (parameter.Optional)
            {
                XmlHelper.SetAttributeValue(element, OptionalAttribute, "true");
            }

            // TypeItem is cast with as, so a null value or one of another type passes null and
            // ParameterTypeToXml writes an empty ParameterType element.
            this.ParameterTypeToXml(element, parameter.TypeItem as ParameterType);

            this.SerializeMetadata(parameter, element);

            parent.AppendChild(element);
        }

        private void ResponseToXml(XmlElement parent, Response response)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(ResponseTag, parent.NamespaceURI);

            this.AddParameterResponseXml(element, response);

            this.ResponseTypeToXml(element, response.TypeItem as ResponseType);

            this.SerializeMetadata(response, element);

            parent.AppendChild(element);
        }

        private void AddParameterResponseXml(XmlElement context, ParameterResponse parameterResponse)
        {
            XmlHelper.SetAttributeValue(context, NameAttribute, parameterResponse.Name);
            // SemanticTypeToString throws KeyNotFoundException for an unmapped SemanticType, which
            // stops the whole write.
            XmlHelper.SetAttributeValue(context, SemanticTypeAttribute, this.SemanticTypeToString(parameterResponse.SemanticType));
            XmlHelper.SetAttributeValue(context, DescriptionAttribute, parameterResponse.Description);
            XmlHelper.SetAttributeValue(context, RepeatAttribute, parameterResponse.Repeat);
        }

        private void ParameterTypeToXml(XmlElement parent, ParameterType type)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(ParameterTypeTag , parent.NamespaceURI);

            // The ParameterType element is emitted even when type is null, because
            // ParseParameterTag looks it up with true; the empty element carries no format.
            if (type == null)
            {
                parent.AppendChild(element);
                return;
            }

            // add the parameter as the proper type
            this.DecimalNumericToXml(element, type.DecimalNumericFormat);
            // Together with the DecimalNumeric call above, formats go out in an order that differs
            // from the read order in ParseParameterTypeTag, which looks each one up by name.
            this.NonDecimalNumericToXml(element, type.NonDecimalNumericFormat);
            this.ArbitraryBlockToXml(element, type.ArbitraryBlockFormat);
            this.CharacterFormatToXml(element, type.CharacterFormat);
            this.ExpressionToXml(element, type.ExpressionFormat);
            this.StringFormatToXml(element, type.StringFormat);

            this.SerializeMetadata(type, element);

            parent.AppendChild(element);
        }

        private void ArbitraryBlockToXml(XmlElement parent, ArbitraryBlock block)
        {
            if (block == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(ArbitraryBlockTag, parent.NamespaceURI);

            this.AddArbitraryBlockBaseXml(element, block);

            this.SerializeMetadata(block, element);

            parent.AppendChild(element);
        }

        private void AddArbitraryBlockBaseXml(XmlElement context, ArbitraryBlock block)
        {
            // Shared by all three block kinds: only the block's single Element is written, and
            // nothing when it is null.
            this.ArbitraryBlockElementToXml(context, block.Element);
        }

        private void ArbitraryBlockElementToXml(XmlElement parent, ArbitraryBlockElement blockElement)
        {
            if (blockElement == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(ElementTag, parent.NamespaceURI);

            // Both enum values are written by name through ToString, the form Enum.Parse reads
            // back; Undefined is written as the name Undefined rather than left out.
            XmlHelper.SetAttributeValue(element, BlockFormatAttribute, blockElement.BlockFormat.ToString());
            XmlHelper.SetAttributeValue(element, BlockTypeAttribute, blockElement.BlockType.ToString());

            // A separator is written only for Ascii blocks, with a line feed stored as the word
            // newline, the inverse of ParseArbitraryBlockElementTag; for other formats any
            // separator in the model is not written.
            if (blockElement.BlockFormat == BlockElementFormat.Ascii)
            {
                string separatorAttribute = blockElement.Separator == "\n" ? SeparatorNewLine : blockElement.Separator;
                XmlHelper.SetAttributeValue(element, SeparatorAttribute, separatorAttribute);
            }

            this.SerializeMetadata(blockElement, element);

            parent.AppendChild(element);
        }

        private void CharacterFormatToXml(XmlElement parent, Character character)
        {
            if (character == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(CharacterTag, parent.NamespaceURI);

            // The optional enum reference is the only content of a Character element besides
            // metadata.
            this.EnumRefToXml(element, character.EnumReference);

            this.SerializeMetadata(character, element);

            parent.AppendChild(element);
        }

        private void DecimalNumericToXml(XmlElement parent, DecimalNumeric decimalNumeric)
        {
            if (decimalNumeric == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(DecimalNumericTag, parent.NamespaceURI);

            this.EnumRefToXml(element, decimalNumeric.EnumReference);
            // EnumRef is written before Suffix inside DecimalNumeric; both are optional.
            this.SuffixToXml(element, decimalNumeric.SuffixInfo);

            this.SerializeMetadata(decimalNumeric, element);

            parent.AppendChild(element);
        }

        private void SuffixToXml(XmlElement parent, Suffix suffix)
        {
            if (suffix == null)
            {
                return;
            }

            // A Suffix with no custom suffixes writes nothing, the same as a null one.
            if (suffix.CustomSuffixes.Count == 0)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(SuffixTag, parent.NamespaceURI);

            foreach (CustomSuffix instance in suffix.CustomSuffixes)
            {
                this.CustomSuffixToXml(element, instance);
            }

            this.SerializeMetadata(suffix, element);

            parent.AppendChild(element);
        }

        private void CustomSuffixToXml(XmlElement parent, CustomSuffix customSuffix)
        {
            if (customSuffix == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(CustomSuffixTag, parent.NamespaceURI);

            // default is written only when true, matching ParseCustomSuffixTag, which parses it
            // only when present.
            if (customSuffix.Default)
            {
                XmlHelper.SetAttributeValue(element, DefaultAttribute, "true");
            }

            XmlHelper.SetAttributeValue(element, UnitAttribute, customSuffix.Unit);

            this.SerializeMetadata(customSuffix, element);

            parent.AppendChild(element);
        }

        private void ExpressionToXml(XmlElement parent, Expression expression)
        {
            if (expression == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(ExpressionTag, parent.NamespaceURI);

            // Each expression kind is marked by one empty child element; plain Expression gets no
            // marker, which the parameter version of ParseExpressionTag reads back as Expression.
            // An ExpressionType not listed in the switch also writes no marker.
            switch (expression.ExpressionType)
            {
                case ExpressionType.ChannelList:
                    element.AppendChild(parent.OwnerDocument.CreateElement(ChannelListTag, parent.NamespaceURI));
                    break;

                case ExpressionType.Expression:
                    break;

                case ExpressionType.DataInterchangeFormat:
                    element.AppendChild(parent.OwnerDocument.CreateElement(DataInterchangeFormatTag, parent.NamespaceURI));
                    break;

                case ExpressionType.InstrumentSpecifier:
                    element.AppendChild(parent.OwnerDocument.CreateElement(InstrumentSpecifierTag, parent.NamespaceURI));
                    break;

                case ExpressionType.Numeric:
                    element.AppendChild(parent.OwnerDocument.CreateElement(NumericTag, parent.NamespaceURI));
                    break;

                case ExpressionType.NumericList:
                    element.AppendChild(parent.OwnerDocument.CreateElement(NumericListTag, parent.NamespaceURI));
                    break;
            }

            this.SerializeMetadata(expression, element);

            parent.AppendChild(element);
        }

        private void NonDecimalNumericToXml(XmlElement parent, NonDecimalNumeric nonDecimalNumeric)
        {
            if (nonDecimalNumeric == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(NonDecimalNumericTag, parent.NamespaceURI);

            this.SerializeMetadata(nonDecimalNumeric, element);

            parent.AppendChild(element);
        }

        private void StringFormatToXml(XmlElement parent, StringFormat stringFormat)
        {
            if (stringFormat == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(StringTag, parent.NamespaceURI);

            this.SerializeMetadata(stringFormat, element);

            parent.AppendChild(element);
        }

        private void EnumRefToXml(XmlElement parent, EnumRef reference)
        {
            if (reference == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(EnumRefTag, parent.NamespaceURI);

            XmlHelper.SetAttributeValue(element, NameAttribute, reference.EnumName);

            this.SerializeMetadata(reference, element);

            parent.AppendChild(element);
        }

        private void ResponseTypeToXml(XmlElement parent, ResponseType type)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(ResponseTypeTag, parent.NamespaceURI);

            // As with ParameterType, the ResponseType element is always written because
            // ParseResponseTag looks it up with true.
            if (type == null)
            {
                parent.AppendChild(element);
                return;
            }

            // add all of the response binding information as the proper type
            ArbitraryAscii arbitraryAscii = type.DataFormat as ArbitraryAscii;
            // Each as-cast is null unless DataFormat is of that type, and every writer called
            // below returns at once on null, so only the matching kind produces output.
            this.ArbitraryAsciiToXml(element, arbitraryAscii);

            BinaryNumeric binaryNumeric = type.DataFormat as BinaryNumeric;
            this.BinaryNumericToXml(element, binaryNumeric);

            Character character = type.DataFormat as Character;
            this.CharacterFormatToXml(element, character);

            DefiniteLengthArbitraryBlock definiteBlock = type.DataFormat as DefiniteLengthArbitraryBlock;
            this.DefiniteLengthArbitraryBlockToXml(element, definiteBlock);

            Expression expression = type.DataFormat as Expression;
            this.ExpressionToXml(element, expression);

            HexadecimalNumeric hexadecimalNumeric = type.DataFormat as HexadecimalNumeric;
            this.HexadecimalNumericToXml(element, hexadecimalNumeric);

            IndefiniteLengthArbitraryBlock indefiniteBlock = type.DataFormat as IndefiniteLengthArbitraryBlock;
            this.IndefiniteLengthArbitraryBlockToXml(element, indefiniteBlock);

            NR1Numeric nr1Numeric = type.DataFormat as NR1Numeric;
            this.NR1NumericToXml(element, nr1Numeric);

            NR2Numeric nr2Numeric = type.DataFormat as NR2Numeric;
            this.NR2NumericToXml(element, nr2Numeric);

            NR3Numeric nr3Numeric = type.DataFormat as NR3Numeric;
            this.NR3NumericToXml(element, nr3Numeric);

            OctalNumeric octalNumeric = type.DataFormat as OctalNumeric;
            this.OctalNumericToXml(element, octalNumeric);

            StringFormat stringFormat = type.DataFormat as StringFormat;
            this.StringFormatToXml(element, stringFormat);

            VariantFormat variantFormat = type.DataFormat as VariantFormat;
            // A VariantFormat in DataFormat is written as a Variant element holding its own set of
            // alternatives.
            this.VariantFormatToXml(element, variantFormat);

            this.SerializeMetadata(type, element);

            parent.AppendChild(element);
        }

        /// <summary>
        /// Format kinds with no data of their own, like this one, write an empty element carrying
        /// only metadata.
        /// </summary>
        private void ArbitraryAsciiToXml(XmlElement parent, ArbitraryAscii ascii)
        {
            if (ascii == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(ArbitraryAsciiTag, parent.NamespaceURI);

            this.SerializeMetadata(ascii, element);

            parent.AppendChild(element);
        }

        private void BinaryNumericToXml(XmlElement parent, BinaryNumeric binaryNumeric)
        {
            if (binaryNumeric == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(BinaryNumericTag, parent.NamespaceURI);

            this.SerializeMetadata(binaryNumeric, element);

            parent.AppendChild(element);
        }

        private void DefiniteLengthArbitraryBlockToXml(XmlElement parent, DefiniteLengthArbitraryBlock block)
        {
            if (block == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(DefiniteLengthArbitraryBlockTag, parent.NamespaceURI);

            this.AddArbitraryBlockBaseXml(element, block);

            this.SerializeMetadata(block, element);

            parent.AppendChild(element);
        }

        private void HexadecimalNumericToXml(XmlElement parent, HexadecimalNumeric hexadecimalNumeric)
        {
            if (hexadecimalNumeric == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(HexadecimalNumericTag, parent.NamespaceURI);

            this.SerializeMetadata(hexadecimalNumeric, element);

            parent.AppendChild(element);
        }

        private void IndefiniteLengthArbitraryBlockToXml(XmlElement parent, IndefiniteLengthArbitraryBlock block)
        {
            if (block == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(IndefiniteLengthArbitraryBlockTag, parent.NamespaceURI);

            this.AddArbitraryBlockBaseXml(element, block);

            this.SerializeMetadata(block, element);

            parent.AppendChild(element);
        }

        private void NR1NumericToXml(XmlElement parent, NR1Numeric nr1Numeric)
        {
            if (nr1Numeric == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(NR1NumericTag, parent.NamespaceURI);

            this.EnumRefToXml(element, nr1Numeric.EnumReference);

            this.SerializeMetadata(nr1Numeric, element);

            parent.AppendChild(element);
        }

        private void NR2NumericToXml(XmlElement parent, NR2Numeric nr2Numeric)
        {
            if (nr2Numeric == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(NR2NumericTag, parent.NamespaceURI);

            this.SerializeMetadata(nr2Numeric, element);

            parent.AppendChild(element);
        }

        private void NR3NumericToXml(XmlElement parent, NR3Numeric nr3Numeric)
        {
            if (nr3Numeric == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(NR3NumericTag, parent.NamespaceURI);

            this.SerializeMetadata(nr3Numeric, element);

            parent.AppendChild(element);
        }

        private void OctalNumericToXml(XmlElement parent, OctalNumeric octalNumeric)
        {
            if (octalNumeric == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(OctalNumericTag, parent.NamespaceURI);

            this.SerializeMetadata(octalNumeric, element);

            parent.AppendChild(element);
        }

        private void VariantFormatToXml(XmlElement parent, VariantFormat variantFormat)
        {
            if (variantFormat == null)
            {
                return;
            }

            XmlElement element = parent.OwnerDocument.CreateElement(VariantTag, parent.NamespaceURI);

            // Each VariantFormat property is written independently, in the same order
            // ParseVariantTag reads them, so several alternatives can appear in one Variant
            // element.
            this.ArbitraryAsciiToXml(element, variantFormat.ArbitraryAsciiFormat);
            this.BinaryNumericToXml(element, variantFormat.BinaryFormat);
            this.CharacterFormatToXml(element, variantFormat.CharacterFormat);
            this.DefiniteLengthArbitraryBlockToXml(element, variantFormat.DefiniteBlockFormat);
            this.ExpressionToXml(element, variantFormat.ExpressionFormat);
            this.HexadecimalNumericToXml(element, variantFormat.HexFormat);
            this.IndefiniteLengthArbitraryBlockToXml(element, variantFormat.IndefiniteBlockFormat);
            this.NR1NumericToXml(element, variantFormat.NR1Format);
            this.NR2NumericToXml(element, variantFormat.NR2Format);
            this.NR3NumericToXml(element, variantFormat.NR3Format);
            this.OctalNumericToXml(element, variantFormat.OctalFormat);
            this.StringFormatToXml(element, variantFormat.StringFormat);

            this.SerializeMetadata(variantFormat, element);

            parent.AppendChild(element);
        }

        #endregion

        #endregion

        #region Constants

        /// <summary>
        /// Tag name constants
        /// </summary>

        #region Tags

        public const string AnchorPointTag = "AnchorPoint";
        public const string AnchorPointsTag = "AnchorPoints";
        public const string ArbitraryAsciiTag = "ArbitraryAscii";
        public const string ArbitraryBlockTag = "ArbitraryBlock";
        public const string BinaryNumericTag = "BinaryNumeric";
        public const string CharacterTag = "Character";
        public const string ChannelListTag = "ChannelList";
        public const string CommandSyntaxTag = "CommandSyntax";
        public const string CommandSyntaxesTag = "CommandSyntaxes";
        public const string CommonCommandTag = "CommonCommand";
        public const string CommonCommandsTag = "CommonCommands";
        public const string CustomSuffixTag = "CustomSuffix";
        public const string DataInterchangeFormatTag = "DataInterchangeFormat";
        public const string DecimalNumericTag = "DecimalNumeric";
        public const string DefiniteLengthArbitraryBlockTag = "DefiniteLengthArbitraryBlock";
        public const string ElementTag = "Element";
        public const string EnumTag = "Enum";
        public const string EnumRefTag = "EnumRef";
        public const string ExpressionTag = "Expression";
        public const string FormatCommandTag = "FormatCommand";
        public const string FormatCommandListTag = "FormatCommandList";
        public const string FormatCommandsRefTag = "FormatCommandsRef";
        public const string GlobalDefinitionsTag = "GlobalDefinitions";
        public const string HelpLinkTag = "HelpLink";
        public const string HelpLinksTag = "HelpLinks";
        public const string HexadecimalNumericTag = "HexadecimalNumeric";
        public const string IndefiniteLengthArbitraryBlockTag = "IndefiniteLengthArbitraryBlock";
        public const string InstrumentSpecifierTag = "InstrumentSpecifier";
        public const string MemberTag = "Member";
        public const string NodeTag = "Node";
        public const string NodeSuffixesTag = "NodeSuffixes";
        public const string NodeSuffixValueTag = "NodeSuffixValue";
        public const string NodeSuffixRangeTag = "NodeSuffixRange";
        public const string NonDecimalNumericTag = "NonDecimalNumeric";
        public const string NR1NumericTag = "NR1Numeric";
        public const string NR2NumericTag = "NR2Numeric";
        public const string NR3NumericTag = "NR3Numeric";
        public const string NumericTag = "Numeric";
        public const string NumericListTag = "NumericList";
        public const string OctalNumericTag = "OctalNumeric";
        public const string ParameterTag = "Parameter";
        public const string ParameterTypeTag = "ParameterType";
        public const string ParametersTag = "Parameters";
        public const string QuerySyntaxTag = "QuerySyntax";
        public const string QuerySyntaxesTag = "QuerySyntaxes";
        public const string ResponseTag = "Response";
        public const string ResponseTypeTag = "ResponseType";
        public const string ResponsesTag = "Responses";
        public const string RootNodeTag = "RootNode";
        public const string RootTag = "ScpiDefinition";
        public const string StringTag = "String";
        public const string SubsystemCommandTag = "SubsystemCommand";
        public const string SubsystemCommandsTag = "SubsystemCommands";
        public const string SuffixTag = "Suffix";
        public const string SynopsisTag = "Synopsis";
        public const string VariantTag = "Variant";

        #endregion

        #region Attributes

        /// <summary>
        /// Attribute names are shared across many element types, e.g. name appears on Enum,
        /// NodeSuffixes, syntaxes, parameters, responses and references.
        /// </summary>
        public const string AliasesAttribute = "aliases";
        /// <summary>
        /// On Element, the block format and block type are stored under the short names format and
        /// type.
        /// </summary>
        public const string BlockFormatAttribute = "format";
        public const string BlockTypeAttribute = "type";
        public const string CategoryAttribute = "category";
        public const string ConditionAttribute = "condition";
        public const string DefaultAttribute = "default";
        public const string DescriptionAttribute = "description";
        public const string DocumentVersionAttribute = "documentVersion";
        public const string EndAnchorAttribute = "endAnchor";
        public const string FriendlyNameAttribute = "friendlyName";
        public const string LangTypeNameAttribute = "langTypeName";
        public const string MinAttribute = "min";
        public const string MaxAttribute = "max";
        public const string MnemonicAttribute = "mnemonic";
        public const string NameAttribute = "name";
        public const string NoteAttribute = "note";
        public const string OptionalAttribute = "optional";
        public const string OverlappedAttribute = "overlapped";
        public const string RepeatAttribute = "repeat";
        public const string RequiredAttribute = "required";
        public const string SchemaVersionAttribute = "schemaVersion";
        public const string SemanticTypeAttribute = "semanticType";
        public const string SeparatorAttribute = "separator";
        public const string TargetHeaderAttribute = "targetHeader";
        public const string TimeoutAttribute = "timeout";
        public const string UnitAttribute = "unit";
        public const string UrlAttribute = "url";
        public const string ValueAttribute = "value";

        #endregion

        #region Element-specific attributes

        /// <summary>
        /// Node attributes of the pre-1.2 layout; only ConvertTo_1_2 reads them, and no writer here
        /// emits them.
        /// </summary>
        public const string SuffixAttribute = "suffix";
        public const string SuffixRequiredAttribute = "suffixRequired";

        #endregion

        #region Separator handling strings

        /// <summary>
        /// Attribute text that ParseArbitraryBlockElementTag turns into a line feed and
        /// ArbitraryBlockElementToXml writes for one.
        /// </summary>
        private const string SeparatorNewLine = "newline";

        #endregion

        #endregion

        #region Metadata Keys

        /// <summary>
        /// Keys used to store comment content.
        /// </summary>
        public const string HiddenSuffixCommentKey = "HiddenSuffix";

        #endregion

        #region SemanticType strings

        /// <summary>
        /// Exact semanticType texts as they appear in documents; case, spaces and the hyphen must
        /// match for the lookup tables to find them.
        /// </summary>
        private const string BooleanText = "Boolean";
        private const string IntegerText = "Integer";
        private const string Item1DArrayText = "1-D Array";
        private const string Item2xNArrayText = "2xN Array";
        private const string LongIntegerText = "Long Integer";
        private const string RealText = "Real";
        private const string StringText = "String";

        #endregion

        /// <summary>
        /// Static and shared by all instances; lists the child order inside RootNode and Node
        /// elements that ConvertTo_1_2 passes to AppendElementWithOrder.
        /// </summary>
        static string[] _commandNodeElementOrder = new string[] { SubsystemCommandTag, NodeSuffixesTag, NodeTag };
    }
}
