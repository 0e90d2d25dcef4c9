/*
 * Builds the SCPI hierarchy and answers lookups against it and against the connection's transport
 * hierarchy. Initialize must run before GetNode can find any command. It first gathers enums,
 * format lists and commands from every SDL, then walks the common commands and the subsystem tree.
 * A shared ScpiGenerationData accumulates headers and instructions along each path between
 * PushCommandState and PopCommandState. Connect, Disconnect, Reconnect and Dispose pass straight
 * through to the connection.
 */
using System.Collections.Generic;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.Scpi.Connections;
using Keysight.CommandExpert.Scpi.Instructions;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// An instrument session source: the "SCPI" hierarchy of ScpiCommand built from the IDF and its SDL
    /// files, and the "Transport" hierarchy of the connection.
    /// </summary>
    public class ScpiExecution : IScpiSource
    {
        /// <summary>
        /// Stays empty until Initialize runs. Keys are HierarchyPath.Key, so lookups ignore case
        /// and separator style.
        /// </summary>
        private readonly HierarchyTree _scpiTree = new HierarchyTree(ScpiHelper.SourceName);

        public ScpiExecution(string name, IScpiConnection connection, string documentationDirectory, string helpFile, RHFlags flags)
        {
            Connection = connection;
            DocumentationDirectory = documentationDirectory;
        }

        public IScpiConnection Connection { get; private set; }

        public string DocumentationDirectory { get; private set; }

        public string SearchIndexingPath { get; set; }

        public ICallbackScpiConnection CallbackConnection
        {
            // Null when the connection does not implement ICallbackScpiConnection.
            get { return Connection as ICallbackScpiConnection; }
        }

        /// <summary>
        /// Builds the SCPI hierarchy: one ScpiCommand per common command and per subsystem node that has a command.
        /// </summary>
        public void Initialize(IdfModel idf, IList<SdlModel> sdls)
        {
            ScpiGenerationData data = new ScpiGenerationData();
            data.Connection = Connection;
            data.DocumentationDirectory = DocumentationDirectory;
            // When the IDF has no error query, no ScpiErrorInfo is created here.
            if (idf.ErrorHandling != null && idf.ErrorHandling.ErrorQuery != null)
            {
                data.ErrorInfo = new ScpiErrorInfo();
                data.ErrorInfo.Initialize(idf.ErrorHandling.ErrorQuery);
            }

            foreach (SdlModel sdl in sdls)
            {
                // Enums are grouped per SDL, and a repeated enum name within one SDL keeps the
                // last definition.
                Dictionary<string, EnumDefinition> enums = new Dictionary<string, EnumDefinition>();
                foreach (EnumDefinition definition in sdl.Enums)
                    enums[definition.Name] = definition;
                data.Enums[sdl] = enums;
                foreach (FormatCommandList list in sdl.FormatCommandLists)
                {
                    ScpiFormatCommandList formatList = new ScpiFormatCommandList();
                    // This runs after the current SDL's enums have been stored in data. Lists are
                    // keyed by name across all SDLs, so a later SDL replaces an earlier list with
                    // the same name.
                    formatList.Initialize(list, data);
                    data.FormatCommandLists[list.Name] = formatList;
                }
                // Commands and roots are only collected here. Building happens after the loop, so
                // every SDL's enums and format lists already exist when any command is built.
                data.CommonCommands.AddRange(sdl.CommonCommands);
                data.Roots.AddRange(sdl.SubsystemCommands);
            }

            foreach (CommonCommand common in data.CommonCommands)
            {
                // For example, mnemonic "RST" becomes "*RST", which serves as both the header and
                // the tree path.
                string header = "*" + common.Mnemonic;
                // Push and Pop bracket each common command, so its header and instruction do not
                // carry over to the next one.
                data.PushCommandState();
                data.CommandHeaders.Add(header);
                data.CommandInstructions.Add(new AppendHeader(header));
                AddCommand(common, new HierarchyPath(header), data);
                data.PopCommandState();
            }

            foreach (RootNode root in data.Roots)
                AddNode(root, string.Empty, data);
        }

        private void AddNode(CommandNode node, string parentPath, ScpiGenerationData data)
        {
            // A root "CHANnel" with child "SCALe" gives the path "CHANnel:SCALe".
            string path = parentPath.Length == 0 ? node.Mnemonic : parentPath + ":" + node.Mnemonic;
            string shortHeader = CharacterParserFormatter.ShortForm(node.Mnemonic);
            data.PushCommandState();
            data.CommandHeaders.Add(node.Mnemonic);
            // Only a non-empty note overwrites the note already in data, so an empty note leaves
            // any earlier value, such as a parent's, in place.
            if (!string.IsNullOrEmpty(node.UsageNote))
                data.CommandUsageNote = node.UsageNote;
            if (node.Suffixes != null)
            {
                // A suffixed node appends its header with a suffix and adds a suffix parameter,
                // which is optional when Suffixes.Required is false.
                data.CommandInstructions.Add(new AppendHeaderSuffix(node.Mnemonic, shortHeader, node.Default, Connection));
                data.SuffixParameters.Add(new ScpiSuffixParameter(!node.Suffixes.Required));
            }
            else
            {
                data.CommandInstructions.Add(new AppendHeader(node.Mnemonic, shortHeader, node.Default, Connection));
            }
            // A node without its own Command still adds its header for its children but gets no
            // tree entry.
            if (node.Command != null)
                AddCommand(node.Command, new HierarchyPath(path), data);
            // Depth-first recursion runs while this node's state is pushed, so children build on
            // the headers and instructions above them.
            foreach (CommandNode child in node.CommandNodes)
                AddNode(child, path, data);
            data.PopCommandState();
        }

        private void AddCommand(CommandBase command, HierarchyPath path, ScpiGenerationData data)
        {
            // CommandPath is set on the shared data before the command is initialized from that
            // data.
            data.CommandPath = path;
            ScpiCommand scpiCommand = new ScpiCommand();
            scpiCommand.Initialize(command, data);
            // A second command with the same key replaces the first.
            _scpiTree.Add(path, scpiCommand);
        }

        public void Connect()
        {
            Connection.Open();
        }

        public void Disconnect()
        {
            Connection.Close();
        }

        public void Reconnect()
        {
            // Reconnect only closes and reopens the connection; no other state here is reset.
            Connection.Close();
            Connection.Open();
        }

        public IPropertyValue GetNode(string hierarchy, HierarchyPath path)
        {
            // The name is compared with ordinal, case-sensitive ==. "Transport" resolves only for
            // a TransportBase connection, and every other name gives null.
            if (hierarchy == ScpiHelper.SourceName)
                return _scpiTree.Find(path);
            TransportBase transport = Connection as TransportBase;
            if (hierarchy == "Transport" && transport != null)
                return transport.TransportHierarchy.Find(path);
            return null;
        }

        public void Dispose()
        {
            // Disposing the source also disposes the connection it was given.
            if (Connection != null)
                Connection.Dispose();
        }
    }
}
