namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;

    using Keysight.CommandExpert.DataModel.Serialization;

    /// <summary>Container for extension methods related to the  SDL DataModel API.</summary>
    public static class SdlExtensions
    {
        /// <summary>Loads the specified SDL file and populates the SDL model.</summary>
        /// <param name="sdl">The SDL model to populate from the file.</param>
        /// <param name="filePath">The file path.</param>
        public static void Load(this SdlModel sdl, string filePath)
        {
            // Each load creates its own serializer, so nothing is shared between calls.
            var serializer = new SdlXmlSerializer();
            serializer.LoadFromFile(sdl, filePath);
        }

        /// <summary>Loads a specified input stream and populates the SDL model.</summary>
        /// <param name="sdl">The SDL model to populate from the stream.</param>
        /// <param name="stream">The input stream.</param>
        public static void Load(this SdlModel sdl, Stream stream)
        {
            var serializer = new SdlXmlSerializer();
            serializer.LoadFromStream(sdl, stream);
        }

        /// <summary>Loads text from a string buffer and populates the SDL model.</summary>
        /// <param name="sdl">The SDL model to populate from the string buffer.</param>
        /// <param name="text">The text to load.</param>
        public static void LoadFromString(this SdlModel sdl, string text)
        {
            var serializer = new SdlXmlSerializer();
            serializer.LoadFromText(sdl, text);
        }

        /// <summary>Saves the SDL model to the specified file.</summary>
        /// <param name="sdl">The SDL model to save.</param>
        public static void Save(this SdlModel sdl)
        {
            // The flags are cleared only after the path overload returns. If the serializer
            // throws, IsDirty and IsConverted keep their values and the model still reads as
            // unsaved. The path, stream and text overloads never touch either flag.
            Save(sdl, sdl.FilePath);
            sdl.IsConverted = false;
            sdl.IsDirty = false;
        }

        /// <summary>Saves the SDL model to a file.</summary>
        /// <param name="sdl">The SDL model to save.</param>
        /// <param name="filePath">The path to the file where the SDL model will be saved</param>
        public static void Save(this SdlModel sdl, string filePath)
        {
            var serializer = new SdlXmlSerializer();
            serializer.SaveToFile(sdl, filePath);
        }

        /// <summary>Saves the SDL model to an output stream.</summary>
        /// <param name="sdl">The SDL model to save.</param>
        /// <param name="stream">The output stream where the SDL model will be saved.</param>
        public static void Save(this SdlModel sdl, Stream stream)
        {
            var serializer = new SdlXmlSerializer();
            serializer.SaveToStream(sdl, stream);
        }

        /// <summary>Saves the SDL model to a string buffer.</summary>
        /// <param name="sdl">The SDL model to save.</param>
        /// <param name="builder">The string buffer where the SDL model will be saved.</param>
        public static void Save(this SdlModel sdl, StringBuilder builder)
        {
            var serializer = new SdlXmlSerializer();
            serializer.SaveToText(sdl, builder);
        }

        /// <summary>Returns a list containing the strings values for each of the format commands in the list</summary>
        /// <param name="list">The list from which to extract commands</param>
        /// <returns>The list of commands.</returns>
        public static IList<string> FormatCommandValues(this FormatCommandList list)
        {
            var values = new List<string>();

            foreach (var formatCommand in list.FormatCommands)
            {
                values.Add(formatCommand.Value);
            }

            // The result is a read-only view over a fresh list in FormatCommands order. Commands
            // added to the model later do not appear in it.
            return values.AsReadOnly();
        }

        /// <summary>Determines whether the suffixes contains a wildcard.</summary>
        /// <param name="suffixes">The suffixes.</param>
        /// <returns>if a value that contains a wildcard is present.</returns>
        public static bool HasWildcard(this NodeSuffixes suffixes)
        {
            foreach (NodeSuffixValue value in suffixes.Values)
            {
                // Only a literal value of exactly "*" counts. Ranges and values such as "1*" are
                // not treated as wildcards.
                if (value.Value == "*")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>Gets a list with all possible suffix values, whether expressed as a literal value or as a range.</summary>
        /// <param name="suffixes">The suffixes for which the list is populated.</param>
        /// <returns>The list.</returns>
        public static IList<string> GetSuffixStrings(this NodeSuffixes suffixes)
        {
            var list = new List<string>();
            foreach (NodeSuffixValue value in suffixes.Values)
            {
                list.Add(value.Value);
            }

            foreach (NodeSuffixRange range in suffixes.Ranges)
            {
                // Ranges follow all literal values and are written as "min-max" with the invariant
                // culture. For example, Minimum 1 and Maximum 8 give "1-8". Unlike the other lists
                // here, the result is a plain mutable list.
                list.Add(string.Format(CultureInfo.InvariantCulture, "{0}-{1}", range.Minimum, range.Maximum));
            }

            return list;
        }

        /// <summary>Gets the list of possible format types (names) that may be given to an item.</summary>
        /// <param name="item">The item for which to retrieve the list of available types.</param>
        /// <returns>The list of names that are valid for the given item.</returns>
        public static ICollection<string> GetAvailableTypes(this SdlModelItem item)
        {
            var parameter = item as Parameter;
            if (parameter != null)
            {
                return AvailableParameterTypes(parameter);
            }

            var response = item as Response;
            if (response != null)
            {
                return AvailableResponseTypes(response);
            }

            // A format item offers the choices of its owner. The parent is cast to Parameter, and
            // if it is not one the cast gives null and every parameter format is returned.
            if (item is ParameterType)
            {
                return AvailableParameterTypes(item.Parent as Parameter);
            }

            // The same rule applies here: a parent that is not a Response gives null, and so every
            // response format name.
            if (item is ResponseType)
            {
                return AvailableResponseTypes(item.Parent as Response);
            }

            // Any other kind of item gets null, not an empty collection, so callers must check.
            return null;
        }

        /// <summary>Gets the list of names of ScpiFormat types that are valid for a parameter based on its semantic type</summary>
        /// <param name="parameter">The parameter (may be null)</param>
        /// <returns>The list of available ScpiFormat names.</returns>
        private static ICollection<string> AvailableParameterTypes(Parameter parameter)
        {
            var list = new List<string>();
            // A null parameter, from a format item with no Parameter owner, allows every format.
            // This is the same list as the default branch for semantic types not listed below.
            bool all = parameter == null;

            if (all)
            {
                list.Add("ArbitraryBlockFormat");
                list.Add("CharacterFormat");
                list.Add("DecimalNumericFormat");
                list.Add("ExpressionFormat");
                list.Add("NonDecimalNumericFormat");
                list.Add("StringFormat");
            }
            else
            {
                // Integer-like and Boolean types also allow non-decimal numerics, while Real does
                // not. String-typed parameters allow character, expression and string forms. Both
                // array types allow only a block.
                switch (parameter.SemanticType)
                {
                    case SemanticType.Boolean:
                    case SemanticType.Integer:
                    case SemanticType.LongInteger:
                        list.Add("CharacterFormat");
                        list.Add("DecimalNumericFormat");
                        list.Add("NonDecimalNumericFormat");
                        break;
                    case SemanticType.Real:
                        list.Add("CharacterFormat");
                        list.Add("DecimalNumericFormat");
                        break;
                    case SemanticType.String:
                        list.Add("CharacterFormat");
                        list.Add("ExpressionFormat");
                        list.Add("StringFormat");
                        break;
                    case SemanticType.Item1DArray:
                        list.Add("ArbitraryBlockFormat");
                        break;
                    case SemanticType.Item2ByNArray:
                        list.Add("ArbitraryBlockFormat");
                        break;
                    default:
                        list.Add("ArbitraryBlockFormat");
                        list.Add("CharacterFormat");
                        list.Add("DecimalNumericFormat");
                        list.Add("ExpressionFormat");
                        list.Add("NonDecimalNumericFormat");
                        list.Add("StringFormat");
                        break;
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>Gets the list of names of ResponseType types that are valid for a response based on its semantic type</summary>
        /// <param name="response">The response (may be null)</param>
        /// <returns>The list of available ResponseType names.</returns>
        private static ICollection<string> AvailableResponseTypes(Response response)
        {
            var list = new List<string>();

            // With no response, every name from ResponseType.FormatNames is returned as an array
            // copy. The other paths return a read-only wrapper. Either way callers cannot add to
            // the result.
            if (response == null)
            {
                list.AddRange(ResponseType.FormatNames);
                return list.ToArray();
            }

            // Every semantic type listed here includes the Variant name, and anything else falls
            // back to the full set.
            switch (response.SemanticType)
            {
                case SemanticType.Boolean:
                case SemanticType.Integer:
                case SemanticType.LongInteger:
                    list.Add("BinaryNumeric");
                    list.Add("HexadecimalNumeric");
                    list.Add("NR1Numeric");
                    list.Add("OctalNumeric");
                    list.Add(VariantFormat.Name);
                    break;
                case SemanticType.Real:
                    list.Add("NR2Numeric");
                    list.Add("NR3Numeric");
                    list.Add(VariantFormat.Name);
                    break;
                case SemanticType.String:
                    list.Add("ArbitraryAscii");
                    list.Add("Character");
                    list.Add("Expression");
                    // StringFormat.Name is the constant "String", so this entry differs from the
                    // "StringFormat" name used for parameters.
                    list.Add(StringFormat.Name);
                    list.Add("ArbitraryBlock");
                    list.Add("IndefiniteLengthArbitraryBlock");
                    list.Add(VariantFormat.Name);
                    break;
                case SemanticType.Item1DArray:
                    list.Add("ArbitraryBlock");
                    list.Add("IndefiniteLengthArbitraryBlock");
                    list.Add(VariantFormat.Name);
                    break;
                case SemanticType.Item2ByNArray:
                    list.Add("ArbitraryBlock");
                    list.Add("IndefiniteLengthArbitraryBlock");
                    list.Add(VariantFormat.Name);
                    break;
                default:
                    list.AddRange(ResponseType.FormatNames);
                    break;
            }

            return list.AsReadOnly();
        }

        /// <summary>gets a direct child node based on its mnemonic.</summary>
        /// <param name="commandNode">The command node.</param>
        /// <param name="mnemonic">The mnemonic.</param>
        /// <returns>The subnode (child node) or null if not found.</returns>
        public static CommandNode GetCommandNodeByMnemonic(this CommandNode commandNode, string mnemonic)
        {
            foreach (var child in commandNode.CommandNodes)
            {
                // The match ignores case via ToLower in the current culture, and the first child
                // wins when several differ only in case. A null mnemonic throws
                // NullReferenceException as soon as there is a child to compare. With no children
                // the method returns null.
                if (child.Mnemonic.ToLower() == mnemonic.ToLower())
                {
                    return child;
                }
            }

            return null;
        }

        /// <summary>Gets the target anchor for a link.</summary>
        /// <param name="item">The help link for which to retrieve the starting anchor.</param>
        /// <returns>The target of the link. or null if the target is the start of the document.</returns>
        public static string GetStartAnchor(this HelpLink item)
        {
            string target = null;

            string linkPath = item.LinkPath;
            if (string.IsNullOrEmpty(linkPath))
            {
                return target;
            }

            int index = linkPath.IndexOf('#');
            if (index < 0)
            {
                return target;
            }

            // The anchor is everything after the first '#', so "a.htm#b#c" gives "b#c". A trailing
            // '#' gives an empty string, not null. Null is returned only when there is no link or
            // no '#'.
            target = linkPath.Substring(index + 1);
            return target;
        }

        /// <summary>Calculates the fully-qualified path to the help file</summary>
        /// <param name="item">The help link for which to  the help file path.</param>
        /// <returns>The fully-qualified file path.</returns>
        public static string GetHelpLinkFilePathAbsolute(this HelpLink item)
        {
            var root = item.RootModel;
            if (root == null)
            {
                // no root, no reliable way to calcualte the absolute path to the file
                return null;
            }

            string linkPath = item.LinkPath;
            // Links are resolved against the directory of the root model's file, not the process's
            // current directory.
            string folder = Path.GetDirectoryName(root.FilePath);

            // The link is returned unchanged in three cases: there is no link, there is no folder,
            // or the link already begins with the model's folder (compared ignoring case).
            // Path.GetDirectoryName gives null for a null FilePath and for a bare root such as
            // "C:\", and both of those land here.
            if (linkPath == null || folder == null || linkPath.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
            {
                // probably already a fully-qualified path, or no folder to resolve against
                return linkPath;
            }

            // otherwise, need to calculate
            folder = Path.Combine(folder, "_documentation");
            // Relative links resolve under a "_documentation" folder beside the SDL file, and any
            // anchor stays on. For example, FilePath "C:\sdl\dev.sdl" with LinkPath "cmd.htm#top"
            // gives "C:\sdl\_documentation\cmd.htm#top". If LinkPath is itself rooted,
            // Path.Combine returns it alone and ignores the folder.
            return Path.Combine(folder, item.LinkPath);
        }

        /// <summary>Calculates the fully-qualified path to the help file.</summary>
        /// <param name="item">The help link.</param>
        /// <returns>The fully-qualified path to the help file.</returns>
        public static string GetHelpLinkFilePathAbsoluteWithoutAnchor(this HelpLink item)
        {
            string path = GetHelpLinkFilePathAbsolute(item);

            string target = GetStartAnchor(item);
            // With no anchor or no resolvable path there is nothing to strip. A null path comes
            // back as null.
            if (target == null || path == null)
            {
                return path;
            }

            var anchor = "#" + target;
            // The anchor is taken from after the first '#', so "#" plus the anchor is the tail of
            // the link when one exists. For example, "C:\doc\cmd.htm#top" becomes
            // "C:\doc\cmd.htm". A link ending in a bare '#' has an empty anchor, and only the '#'
            // is removed.
            if (path.EndsWith(anchor, StringComparison.Ordinal))
            {
                path = path.Substring(0, path.Length - anchor.Length);
            }

            return path;
        }

        /// <summary>Sorts the root nodes of the SDL model alphabetically by their mnemonic</summary>
        /// <param name="model">The model to sort.</param>
        public static void SortCommands(this SdlModel model)
        {
            var common = new List<CommonCommand>(model.CommonCommands);
            // The sort runs on a copy, and the internal setter hands the result to the model's
            // existing collection. Callers holding that collection see the new order in the same
            // object. List.Sort is not stable, so mnemonics equal ignoring case may swap places.
            common.Sort(new CommonCommandComparer());
            model.CommonCommands = common;

            var subsystems = new List<RootNode>(model.SubsystemCommands);
            // The comparers call string.Compare with ignoreCase true, which compares in the
            // current culture. The resulting order can differ between cultures. A null mnemonic
            // sorts before any string.
            subsystems.Sort(new MnemonicComparer<RootNode>());
            model.SubsystemCommands = subsystems;
        }

        /// <summary>Sorts the immediate subnodes of the command node alphabetically by their mnemonic</summary>
        /// <param name="commandNode">The command node to sort.</param>
        public static void SortCommands(this CommandNode commandNode)
        {
            var nodes = new List<CommandNode>(commandNode.CommandNodes);
            // The node's own CommandNodes collection is refilled in sorted order. Only direct
            // children are sorted; deeper levels keep their order.
            nodes.Sort(new MnemonicComparer<CommandNode>());
            commandNode.CommandNodes = nodes;
        }

        /// <summary>Sorts subsystem command nodes by their mnemonic.</summary>
        /// <typeparam name="T">Type of command node</typeparam>
        private class MnemonicComparer<T> : IComparer<T>
            where T : CommandNode
        {
            /// <summary>Compares two command nodes, returning the ordinal comparison of the two mnemonics (case-insensitive).</summary>
            /// <param name="x">The left-side command node</param>
            /// <param name="y">The right-side command node</param>
            /// <returns>One of three values, indicating the comparison of the mnemonics</returns>
            public int Compare(T x, T y)
            {
                // order by the mnemonic (case-insensitive)
                return string.Compare(x.Mnemonic, y.Mnemonic, true);
            }
        }

        /// <summary>Sorts common commands by their mnemonic.</summary>
        private class CommonCommandComparer : IComparer<CommonCommand>
        {
            /// <summary>Compares two common commands, returning the ordinal comparison of the two mnemonics (case-insensitive).</summary>
            /// <param name="x">The left-side common command</param>
            /// <param name="y">The right-side common command</param>
            /// <returns>One of three values, indicating the comparison of the mnemonics</returns>
            public int Compare(CommonCommand x, CommonCommand y)
            {
                // order by the mnemonic (case-insensitive)
                return string.Compare(x.Mnemonic, y.Mnemonic, true);
            }
        }
    }

    /// <summary>This class represents the root a Command Expert SDL file, including file properties.</summary>
    public class SdlModel : SdlModelItem, IDocument
    {
        /// <summary>The latest versions of the SDL schema.</summary>
        /// <remarks>This value should always point to the latest version of the schema defined in the SDL.XSD used by this Data Model code</remarks>
        public const string LatestSchemaVersion = "1.2";

        /// <summary>The Enums list property.</summary>
        public const string EnumsProperty = "Enums";

        /// <summary>The FormatCommandLists list property.</summary>
        public const string FormatCommandListsProperty = "FormatCommandLists";

        /// <summary>The CommonCommands list property.</summary>
        public const string CommonCommandsProperty = "CommonCommands";

        /// <summary>The SubsystemCommands list property.</summary>
        public const string SubsystemCommandsProperty = "SubsystemCommands";

        /// <summary>The major version of the schema.</summary>
        private static int _major = -1;

        /// <summary>The minor version of the schema.</summary>
        private static int _minor = -1;

        /// <summary>Storage for the  Enums property.</summary>
        private ItemCollection<EnumDefinition> _enums;

        /// <summary>Storage for the  FormatCommandLists property.</summary>
        private ItemCollection<FormatCommandList> _formatCommandLists;

        /// <summary>Storage for the  CommonCommands property.</summary>
        private ItemCollection<CommonCommand> _commonCommands;

        /// <summary>Storage for the  SubsystemCommands property.</summary>
        private ItemCollection<RootNode> _subsystemCommands;

        /// <summary>Storage for the FilePath property.</summary>
        private string _filepath;

        /// <summary>Storage for the  IsDirty property.</summary>
        private bool _isDirty;

        /// <summary>Storage for the IsConverted value.</summary>
        private bool _isConverted;

        /// <summary>Initializes a new instance of the <see cref="SdlModel"/> class</summary>
        public SdlModel()
        {
            // Each collection is created once, owned by this model and named by its property
            // constant. The setters call Set on these instances instead of replacing them, so
            // references returned by the getters stay valid.
            _enums = new ItemCollection<EnumDefinition>(EnumsProperty, this);
            _formatCommandLists = new ItemCollection<FormatCommandList>(FormatCommandListsProperty, this);
            _commonCommands = new ItemCollection<CommonCommand>(CommonCommandsProperty, this);
            _subsystemCommands = new ItemCollection<RootNode>(SubsystemCommandsProperty, this);
        }

        /// <summary>Gets the major schema version</summary>
        public static int MajorVersion
        {
            get
            {
                // The value -1 means "not parsed yet". One parse fills both fields, so reading
                // either version primes the other. There is no lock, so concurrent first reads may
                // each call the parser.
                if (_major == -1)
                {
                    Helper.ParseSchemaVersion(LatestSchemaVersion, out _major, out _minor);
                }

                return _major;
            }
        }

        /// <summary>Gets the minor schema version</summary>
        public static int MinorVersion
        {
            get
            {
                // This getter shares the lazy parse with MajorVersion and sets both fields
                // together.
                if (_minor == -1)
                {
                    Helper.ParseSchemaVersion(LatestSchemaVersion, out _major, out _minor);
                }

                return _minor;
            }
        }

        /// <summary>Gets or sets the file path relative to which all links in the file are resolved.</summary>
        public string FilePath
        {
            get
            {
                return _filepath;
            }

            set
            {
                SetProperty(nameof(FilePath), ref _filepath, value);
            }
        }

        /// <summary>Gets or sets a value indicating whether the file is dirty (needs saving). </summary>
        [Metadata]
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }

            set
            {
                SetProperty(nameof(IsDirty), ref _isDirty, value);
            }
        }

        /// <summary>Gets or sets a value indicating whether the SDL model was converted from the prior version</summary>
        public bool IsConverted
        {
            get
            {
                return _isConverted;
            }

            set
            {
                SetProperty(nameof(IsConverted), ref _isConverted, value);
            }
        }

        /// <summary>Gets the collection of SCPI enumerations.</summary>
        public IList<EnumDefinition> Enums
        {
            get
            {
                return _enums;
            }

            private set
            {
                // This refills the existing collection rather than swapping it, so anyone holding
                // Enums keeps a live reference.
                _enums.Set(value);
            }
        }

        /// <summary>Gets the collection of format command lists defined in the file.</summary>
        public IList<FormatCommandList> FormatCommandLists
        {
            get
            {
                return _formatCommandLists;
            }

            private set
            {
                _formatCommandLists.Set(value);
            }
        }

        /// <summary>Gets or sets the collection of common commands.</summary>
        /// <remarks>Only for internal use.</remarks>
        public IList<CommonCommand> CommonCommands
        {
            get
            {
                return _commonCommands;
            }

            internal set
            {
                _commonCommands.Set(value);
            }
        }

        /// <summary>Gets or sets the collection of subsystem commands</summary>
        /// <remarks>Only for internal use.</remarks>
        public IList<RootNode> SubsystemCommands
        {
            get
            {
                return _subsystemCommands;
            }

            internal set
            {
                _subsystemCommands.Set(value);
            }
        }

        /// <summary>Gets or sets the parent file model.</summary>
        public FileModel ParentFileModel { get; set; }

        /// <summary>Gets the named enumeration definition from the SDL file.</summary>
        /// <param name="name">The name of the enumeration.</param>
        /// <returns>The enumeration definition with the specified name or null if not found.</returns>
        public EnumDefinition GetEnumByName(string name)
        {
            // The match is exact and case-sensitive. The first definition wins if names repeat,
            // and null means not found.
            foreach (EnumDefinition definition in this.Enums)
            {
                if (definition.Name == name)
                {
                    return definition;
                }
            }

            return null;
        }

        /// <summary>Gets a named format command list from the SDL file.</summary>
        /// <param name="name">The name of the list.</param>
        /// <returns>The list with the specified or null if not found.</returns>
        public FormatCommandList GetListByName(string name)
        {
            // The match is exact and case-sensitive. The first list wins if names repeat, and null
            // means not found.
            foreach (FormatCommandList list in this.FormatCommandLists)
            {
                if (list.Name == name)
                {
                    return list;
                }
            }

            return null;
        }

        /// <summary>Resumes generation of events, allowing the application to respond to changes in the SDL model.</summary>
        public void EnableEvents()
        {
            EventsEnabled = true;
        }

        /// <summary>Adds the child items in list to the item.</summary>
        /// <param name="items">The list in which to return the items.</param>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            // Children are reported after the base items, always in this order: enums, format
            // command lists, common commands, then subsystem commands.
            base.OnGetChildItems(items);

            foreach (var item in Enums)
            {
                items.Add(item);
            }

            foreach (var item in FormatCommandLists)
            {
                items.Add(item);
            }

            foreach (var item in CommonCommands)
            {
                items.Add(item);
            }

            foreach (var item in SubsystemCommands)
            {
                items.Add(item);
            }
        }
    }

    /// <summary>Defines item types for SDL data.</summary>
    public abstract class SdlModelItem : DataModelItem
    {
        /// <summary>The name of the key for the hidden comment.</summary>
        public const string HiddenCommentKey = "Hidden";

        /// <summary>The name of the hidden property</summary>
        public const string HiddenProperty = "Hidden";

        /// <summary>Initializes a new instance of the <see cref="SdlModelItem"/> class</summary>
        protected SdlModelItem()
            : base(null)
        {
        }

        /// <summary>Gets the SDL model that is the root of this item's model.</summary>
        public SdlModel RootModel
        {
            get
            {
                // This is null when the root of the tree is not an SdlModel.
                // GetHelpLinkFilePathAbsolute then returns null.
                return this.Root as SdlModel;
            }
        }

        /// <summary>Gets or sets a value indicating whether the item is hidden.</summary>
        public bool Hidden
        {
            get
            {
                string value;
                // The flag lives in DesignMetadata under "Hidden", and a missing entry means not
                // hidden. bool.Parse accepts "True" or "False" in any case and throws
                // FormatException for anything else.
                if (!DesignMetadata.TryGetValue(HiddenCommentKey, out value))
                {
                    return false;
                }

                return bool.Parse(value);
            }

            set
            {
                // The current value is read first, so an unparsable stored entry throws here
                // before anything changes. Setting the same value again raises no notification.
                bool oldValue = Hidden;
                if (oldValue == value)
                {
                    return;
                }

                // Only true is stored, written as "True". False removes the entry, so a visible
                // item carries no Hidden key.
                if (value)
                {
                    DesignMetadata[HiddenCommentKey] = value.ToString();
                }
                else
                {
                    DesignMetadata.Remove(HiddenCommentKey);
                }

                // The notification uses the Hidden property name even though storage is a metadata
                // key.
                NotifyPropertyChangedValues(HiddenProperty, oldValue, value);
            }
        }
    }

    /// <summary>This class represents a string format</summary>
    public class StringFormat : ScpiFormat
    {
        /// <summary>The name of this format.</summary>
        public const string Name = "String";

        /// <summary>Initializes a new instance of the <see cref="StringFormat"/> class.</summary>
        public StringFormat()
        {
        }

        /// <summary>Gets the name of the format</summary>
        public override string FormatName
        {
            get
            {
                return Name;
            }
        }
    }

    /// <summary>Defines a subsystem command item.</summary>
    public class SubsystemCommand : CommandBase
    {
        /// <summary>The Category Property</summary>
        public const string CategoryProperty = "Category";

        /// <summary>Storage for the Category Property</summary>
        private string _category;

        /// <summary>Initializes a new instance of the <see cref="SubsystemCommand"/> class</summary>
        public SubsystemCommand()
            : base()
        {
        }

        /// <summary>Gets or sets the category.</summary>
        public string Category
        {
            get
            {
                return _category;
            }

            set
            {
                SetProperty(CategoryProperty, ref _category, value);
            }
        }
    }

    /// <summary>This class represents a suffix that can be specified with a header</summary>
    public class Suffix : SdlModelItem
    {
        /// <summary>The name of the custom suffixes property.</summary>
        public const string CustomSuffixesProperty = "CustomSuffixes";

        /// <summary>Storage for the custom suffix collection.</summary>
        private ItemCollection<CustomSuffix> _suffixes;

        /// <summary>Initializes a new instance of the <see cref="Suffix"/> class.</summary>
        public Suffix()
        {
            // The custom-suffix collection is created once and owned by this suffix. The private
            // setter refills it rather than replacing it.
            _suffixes = new ItemCollection<CustomSuffix>(CustomSuffixesProperty, this);
        }

        /// <summary>Gets the collection of custom suffixes defined in the SDL file.</summary>
        public IList<CustomSuffix> CustomSuffixes
        {
            get
            {
                return _suffixes;
            }

            private set
            {
                _suffixes.Set(value);
            }
        }

        /// <summary>Gets the child items in the item.</summary>
        /// <param name="items">The list in which to return the items.</param>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            foreach (var item in CustomSuffixes)
            {
                items.Add(item);
            }
        }
    }

    /// <summary>This class represents the syntax portion of a Subsystem Command Expert SDL file.</summary>
    public abstract class Syntax : SdlModelItem
    {
        /// <summary>The name of the condition property.</summary>
        public const string ConditionProperty = "Condition";

        /// <summary>The name of the format commands reference property.</summary>
        public const string FormatCommandsReferenceProperty = "FormatCommandsReference";

        /// <summary>The name of the parameters property.</summary>
        public const string ParametersProperty = "Parameters";

        /// <summary>The name of the name property.</summary>
        public const string NameProperty = "Name";

        /// <summary>The name of the timeout value property.</summary>
        public const string TimeoutValueProperty = "TimeoutValue";

        /// <summary>Storage for the Condition property.</summary>
        private string _condition;

        /// <summary>Storage for the FormatCommandsReference property.</summary>
        private FormatCommandsRef _formatCommandsReference;

        /// <summary>Storage for the Parameters property.</summary>
        private ItemCollection<Parameter> _parameters;

        /// <summary>Storage for the Name property.</summary>
        private string _syntaxName;

        /// <summary>Storage for the TimeoutValue property.</summary>
        private int? _timeoutValue;

        /// <summary>Initializes a new instance of the <see cref="Syntax"/> class.</summary>
        protected Syntax()
            : base()
        {
            // The parameter collection is created once and owned by this syntax. The private
            // setter refills it rather than replacing it.
            _parameters = new ItemCollection<Parameter>(ParametersProperty, this);
        }

        /// <summary>Gets or sets the condition for this syntax.</summary>
        public string Condition
        {
            get
            {
                return _condition;
            }

            set
            {
                SetProperty(ConditionProperty, ref _condition, value);
            }
        }

        /// <summary>Gets or sets the format commands reference.</summary>
        public FormatCommandsRef FormatCommandsReference
        {
            get
            {
                return _formatCommandsReference;
            }

            set
            {
                SetProperty(FormatCommandsReferenceProperty, ref _formatCommandsReference, value);
            }
        }

        /// <summary>Gets the parameter collection for this syntax.</summary>
        public IList<Parameter> Parameters
        {
            get
            {
                return _parameters;
            }

            private set
            {
                _parameters.Set(value);
            }
        }

        /// <summary>Gets or sets the symbolic name of the syntax.</summary>
        public string Name
        {
            get
            {
                return _syntaxName;
            }

            set
            {
                // Validation runs before SetProperty. An invalid name throws ArgumentException,
                // leaves the previous name in place and raises no change notification.
                if (!Identifier.IsValid(value))
                {
                    throw new ArgumentException("Value is not an Identifier.", "value");
                }

                SetProperty(NameProperty, ref _syntaxName, value);
            }
        }

        /// <summary>Gets or sets the timeout value.</summary>
        public int? TimeoutValue
        {
            get
            {
                return _timeoutValue;
            }

            set
            {
                SetProperty(TimeoutValueProperty, ref _timeoutValue, value);
            }
        }

        /// <summary>Adds the child items in list to the item.</summary>
        /// <param name="items">The list in which to return the items.</param>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            // The format-commands reference is listed before the parameters, and only when it is
            // set.
            if (FormatCommandsReference != null)
            {
                items.Add(FormatCommandsReference);
            }

            foreach (var item in Parameters)
            {
                items.Add(item);
            }
        }
    }

    /// <summary>Defines the variant format</summary>
    public class VariantFormat : ScpiFormat
    {
        /// <summary>The name of this format.</summary>
        public const string Name = "Variant";

        /// <summary>The name of the NR1 format property.</summary>
        public const string NR1FormatProperty = "NR1Format";

        /// <summary>The name of the NR2 format property.</summary>
        public const string NR2FormatProperty = "NR2Format";

        /// <summary>The name of the NR3 format property.</summary>
        public const string NR3FormatProperty = "NR3Format";

        /// <summary>The name of the hex format property.</summary>
        public const string HexFormatProperty = "HexFormat";

        /// <summary>The name of the octal format property.</summary>
        public const string OctalFormatProperty = "OctalFormat";

        /// <summary>The name of the binary format property.</summary>
        public const string BinaryFormatProperty = "BinaryFormat";

        /// <summary>The name of the character format property.</summary>
        public const string CharacterFormatProperty = "CharacterFormat";

        /// <summary>The name of the string format property.</summary>
        public const string StringFormatProperty = "StringFormat";

        /// <summary>The name of the expression format property.</summary>
        public const string ExpressionFormatProperty = "ExpressionFormat";

        /// <summary>The name of the definite block format property.</summary>
        public const string DefiniteBlockFormatProperty = "DefiniteBlockFormat";

        /// <summary>The name of the indefinite block format property.</summary>
        public const string IndefiniteBlockFormatProperty = "IndefiniteBlockFormat";

        /// <summary>The name of the ascii format property.</summary>
        public const string ArbitraryAsciiFormatProperty = "ArbitraryAsciiFormat";

        /// <summary>Storage for the nr1 format property.</summary>
        private NR1Numeric _nr1Format;

        /// <summary>Storage for the nr2 format property.</summary>
        private NR2Numeric _nr2Format;

        /// <summary>Storage for the nr3 format property.</summary>
        private NR3Numeric _nr3Format;

        /// <summary>Storage for the hex format property.</summary>
        private HexadecimalNumeric _hexFormat;

        /// <summary>Storage for the octal format property.</summary>
        private OctalNumeric _octalFormat;

        /// <summary>Storage for the binary format property.</summary>
        private BinaryNumeric _binaryFormat;

        /// <summary>Storage for the character format property.</summary>
        private Character _character;

        /// <summary>Storage for the string format property.</summary>
        private StringFormat _string;

        /// <summary>Storage for the expression format property.</summary>
        private Expression _expression;

        /// <summary>Storage for the definite block format property.</summary>
        private DefiniteLengthArbitraryBlock _definiteBlock;

        /// <summary>Storage for the indefinite block format property.</summary>
        private IndefiniteLengthArbitraryBlock _indefiniteBlock;

        /// <summary>Storage for the ascii format property.</summary>
        private ArbitraryAscii _arbitraryAscii;

        /// <summary>Initializes a new instance of the <see cref="VariantFormat"/> class.</summary>
        public VariantFormat()
        {
        }

        /// <summary>Gets or sets the N1 format property.</summary>
        public NR1Numeric NR1Format
        {
            get
            {
                return _nr1Format;
            }

            set
            {
                SetProperty(NR1FormatProperty, ref _nr1Format, value);
            }
        }

        /// <summary>Gets or sets the NR2 format property.</summary>
        public NR2Numeric NR2Format
        {
            get
            {
                return _nr2Format;
            }

            set
            {
                SetProperty(NR2FormatProperty, ref _nr2Format, value);
            }
        }

        /// <summary>Gets or sets the NR3 format property.</summary>
        public NR3Numeric NR3Format
        {
            get
            {
                return _nr3Format;
            }

            set
            {
                SetProperty(NR3FormatProperty, ref _nr3Format, value);
            }
        }

        /// <summary>Gets or sets the hex format property.</summary>
        public HexadecimalNumeric HexFormat
        {
            get
            {
                return _hexFormat;
            }

            set
            {
                SetProperty(HexFormatProperty, ref _hexFormat, value);
            }
        }

        /// <summary>Gets or sets the octal format property.</summary>
        public OctalNumeric OctalFormat
        {
            get
            {
                return _octalFormat;
            }

            set
            {
                SetProperty(OctalFormatProperty, ref _octalFormat, value);
            }
        }

        /// <summary>Gets or sets the binary format property.</summary>
        public BinaryNumeric BinaryFormat
        {
            get
            {
                return _binaryFormat;
            }

            set
            {
                SetProperty(BinaryFormatProperty, ref _binaryFormat, value);
            }
        }

        /// <summary>Gets or sets the character format property.</summary>
        public Character CharacterFormat
        {
            get
            {
                return _character;
            }

            set
            {
                SetProperty(CharacterFormatProperty, ref _character, value);
            }
        }

        /// <summary>Gets or sets the string format property.</summary>
        public StringFormat StringFormat
        {
            get
            {
                return _string;
            }

            set
            {
                SetProperty(StringFormatProperty, ref _string, value);
            }
        }

        /// <summary>Gets or sets the expression format property.</summary>
        public Expression ExpressionFormat
        {
            get
            {
                return _expression;
            }

            set
            {
                SetProperty(ExpressionFormatProperty, ref _expression, value);
            }
        }

        /// <summary>Gets or sets the definite block format property.</summary>
        public DefiniteLengthArbitraryBlock DefiniteBlockFormat
        {
            get
            {
                return _definiteBlock;
            }

            set
            {
                SetProperty(DefiniteBlockFormatProperty, ref _definiteBlock, value);
            }
        }

        /// <summary>Gets or sets the indefinite block format property.</summary>
        public IndefiniteLengthArbitraryBlock IndefiniteBlockFormat
        {
            get
            {
                return _indefiniteBlock;
            }

            set
            {
                SetProperty(IndefiniteBlockFormatProperty, ref _indefiniteBlock, value);
            }
        }

        /// <summary>Gets or sets the ascii format property.</summary>
        public ArbitraryAscii ArbitraryAsciiFormat
        {
            get
            {
                return _arbitraryAscii;
            }

            set
            {
                SetProperty(ArbitraryAsciiFormatProperty, ref _arbitraryAscii, value);
            }
        }

        /// <summary>Adds the child items in list to the item.</summary>
        /// <param name="items">The list in which to return the items.</param>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
            base.OnGetChildItems(items);

            // Formats are listed in this fixed order, and any that are unset are skipped.
            if (NR1Format != null)
            {
                items.Add(NR1Format);
            }

            if (NR2Format != null)
            {
                items.Add(NR2Format);
            }

            if (NR3Format != null)
            {
                items.Add(NR3Format);
            }

            if (HexFormat != null)
            {
                items.Add(HexFormat);
            }

            if (OctalFormat != null)
            {
                items.Add(OctalFormat);
            }

            if (BinaryFormat != null)
            {
                items.Add(BinaryFormat);
            }

            if (CharacterFormat != null)
            {
                items.Add(CharacterFormat);
            }

            // The "this." qualifier selects the property rather than the StringFormat type whose
            // name it shares.
            if (this.StringFormat != null)
            {
                items.Add(this.StringFormat);
            }

            if (ExpressionFormat != null)
            {
                items.Add(ExpressionFormat);
            }

            if (DefiniteBlockFormat != null)
            {
                items.Add(DefiniteBlockFormat);
            }

            if (IndefiniteBlockFormat != null)
            {
                items.Add(IndefiniteBlockFormat);
            }

            if (ArbitraryAsciiFormat != null)
            {
                items.Add(ArbitraryAsciiFormat);
            }
        }

        /// <summary>Gets the name of the format</summary>
        public override string FormatName
        {
            get
            {
                return Name;
            }
        }
    }
}
