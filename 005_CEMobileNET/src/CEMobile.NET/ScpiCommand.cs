/*
 * Represents one instrument command built from a data-model CommandBase plus generation data, and
 * executes its syntaxes over a SCPI connection. Initialize must run before anything else. It
 * copies identity fields and turns help links into absolute URIs under the documentation
 * directory. It builds one ScpiSyntax per visible command syntax and then per visible query
 * syntax. Finally it precomputes optional-parameter dependency flags per syntax. Invoke picks a
 * syntax by index and runs it either as a query or as a plain command, returning what the
 * parameter queue holds afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System.IO;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiCommand : IScpiBehavior, IScpiNetBehavior
    {
        private IScpiConnection _connection;
        private int _commandSyntaxes;
        private int _querySyntaxes;
        private List<Keysight.CommandExpert.InstrumentAbstraction.HelpLink> _helpLinkValues = new List<Keysight.CommandExpert.InstrumentAbstraction.HelpLink>();
        /// <summary>
        /// One list per syntax, in Syntaxes order, with one flag per optional parameter, filled by
        /// ParseOptionalDepenencies.
        /// </summary>
        private List<List<bool>> _dependencies = new List<List<bool>>();

        /// <summary>
        /// -1 means no visible syntax of that kind. Initialize replaces it with the first index it
        /// finds.
        /// </summary>
        public ScpiCommand()
        {
            FirstCommandSyntax = -1;
            FirstQuerySyntax = -1;
        }

        public CommandBase DataContext {private set; get;}

        /// <summary>
        /// CommandHeaders must be non-empty because its first entry becomes Id.
        /// </summary>
        public void Initialize(CommandBase context, ScpiGenerationData generationData)
        {
            DataContext = context;

            Id = generationData.CommandHeaders[0];
            Synopsis = context.Synopsis;
            this.OptionalNode = generationData.CommandOptional;
            this.UsageNote = generationData.CommandUsageNote;

            _connection = generationData.Connection;

            if (!String.IsNullOrEmpty(generationData.DocumentationDirectory))
            {
                foreach (Keysight.CommandExpert.DataModel.Scpi.HelpLink link in context.HelpLinks)
                {
                    // Links with an empty path are skipped.
                    if (link.LinkPath.Length == 0)
                    {
                        continue;
                    }

                    string path = Path.Combine(generationData.DocumentationDirectory, link.LinkPath);
                    // The part before the first '#' becomes an absolute URI and the fragment is
                    // appended unchanged afterwards. For example, "a.htm#SENS" gives the file URI
                    // of a.htm followed by "#SENS".
                    string[] files = path.Split(_pound, 2);


                    path = new Uri(files[0]).AbsoluteUri;
                    if (files.Length > 1)
                    {
                        path = path + "#" + files[1];
                    }

                    _helpLinkValues.Add(new Keysight.CommandExpert.InstrumentAbstraction.HelpLink(link.LinkName, path, link.EndAnchor));
                }
            }

            StringBuilder headerList = new StringBuilder();
            foreach (string header in generationData.CommandHeaders)
            {
                headerList.Append(header);
                headerList.Append(' ');
            }

            List<IBehaviorDescription> syntaxes = new List<IBehaviorDescription>();

            // Command syntaxes are indexed first and query syntaxes after them, and hidden ones
            // get no index. For example, commands [visible, hidden, visible] plus one visible
            // query give FirstCommandSyntax 0 and FirstQuerySyntax 2.
            foreach (CommandSyntax context1 in context.CommandSyntaxes)
            {
                if (context1.Hidden)
                {
                    continue;
                }

                _commandSyntaxes++;

                ScpiSyntax command = new ScpiSyntax();
                command.Initialize(context1, generationData);
                syntaxes.Add(command);

                if (this.FirstCommandSyntax == -1)
                {
                    this.FirstCommandSyntax = syntaxes.Count - 1;
                }
            }

            foreach (QuerySyntax context1 in context.QuerySyntaxes)
            {
                if (context1.Hidden)
                {
                    continue;
                }

                _querySyntaxes++;
                ScpiSyntax command = new ScpiSyntax();
                command.Initialize(context1, generationData);
                syntaxes.Add(command);

                if (this.FirstQuerySyntax == -1)
                {
                    this.FirstQuerySyntax = syntaxes.Count - 1;
                }
            }

            Syntaxes = syntaxes.AsReadOnly();

            // Must come after Syntaxes is assigned, since it walks that list.
            ParseOptionalDepenencies();
        }

        /// <summary>
        /// validTypes holds the format types of the last optional parameter that every later
        /// parameter also accepts. Reaching the next optional parameter with a non-empty set marks
        /// that parameter true. Example: optional A (types X, Y), required B (Y) and optional C (X,
        /// Y) give A false, then {X, Y} narrows to {Y} at B and stays {Y} at C, so C is true.
        /// Non-ScpiParameter entries add false when optional and leave the set untouched.
        /// </summary>
        private void ParseOptionalDepenencies()
        {
            // For every syntax
            foreach (ScpiSyntax syntax in Syntaxes)
            {
                // We now look at every single parameter
                // each optional parameter can be written out of existence
                // if there is a parameter not written after it that changes
                // the way the one(s) before it are interpreted we call it
                // a dependency
                List<bool> parameterDependency = new List<bool>();

                // This hash set contains all the different ways the previous parameter
                // can be formatted
                HashSet<FormatType> validTypes = new HashSet<FormatType>();

                // look at every single parameter
                foreach (IParameterDescription param in syntax.Parameters)
                {
                    ScpiParameter scpiParam = param as ScpiParameter;

                    // we may have some parameters that are not part of this syntax
                    if (scpiParam == null)
                    {
                        if (param.Optional)
                        {
                            parameterDependency.Add(false);
                        }

                        continue;
                    }

                    // Once the set is empty it is no longer narrowed, so it stays empty until the
                    // next optional parameter resets it.
                    if (validTypes.Count > 0)
                    {
                        HashSet<FormatType> newValidTypes = new HashSet<FormatType>();

                        foreach (ScpiTypeAndFormats formatDescription in scpiParam.TypesAndFormats)
                        {
                            foreach (ScpiDataFormat format in formatDescription.Formats)
                            {
                                if (validTypes.Contains(format.Type))
                                {
                                    newValidTypes.Add(format.Type);
                                }
                            }
                        }

                        validTypes = newValidTypes;
                    }

                    if (param.Optional)
                    {
                        // there is another dependency
                        if (validTypes.Count > 0)
                        {
                            parameterDependency.Add(true);
                        }
                        else
                        {
                            parameterDependency.Add(false);
                        }

                        // we reset the valid Types with the new dependency conditions
                        validTypes.Clear();
                        foreach (ScpiTypeAndFormats formatDescription in scpiParam.TypesAndFormats)
                        {
                            foreach (ScpiDataFormat format in formatDescription.Formats)
                            {
                                validTypes.Add(format.Type);
                            }
                        }
                    }
                }

                _dependencies.Add(parameterDependency);
            }
        }

        /// <summary>
        /// Returns a fresh read-only wrapper over the live list on each call.
        /// </summary>
        public ICollection<Keysight.CommandExpert.InstrumentAbstraction.HelpLink> HelpLinkValues { get { return _helpLinkValues.AsReadOnly(); } }

        public string Synopsis { private set; get; }

        public string Id { private set; get; }

        static readonly char[] _pound = new char[] { '#' };

        /// <summary>
        /// Parameters are queued in order for the connection. The returned array is whatever the
        /// queue holds after the connection call. An out-of-range syntax index throws from the list
        /// indexer, and a non-ScpiSyntax entry throws InvalidCastException.
        /// </summary>
        public object[] Invoke(int syntax, params object[] parameters)
        {
            Queue<object> qparams = new Queue<object>();
            object[] retVal;

            ScpiSyntax currentSyntax = (ScpiSyntax)Syntaxes[syntax];

            for (int i = 0; i < parameters.Length; i++)
            {
                qparams.Enqueue(parameters[i]);
            }

            // A syntax that has response instructions is run as a query, otherwise as a command.
            if (currentSyntax.ResponseInstructions.Length != 0)
            {
                _connection.ExecuteQuery(currentSyntax.CommandInstructions, currentSyntax.ParameterInstructions, currentSyntax.ResponseInstructions, qparams, currentSyntax.ErrorInfo, currentSyntax.Timeout);
            }
            else
            {
                _connection.ExecuteCommand(currentSyntax.CommandInstructions, currentSyntax.ParameterInstructions, qparams, currentSyntax.ErrorInfo, currentSyntax.Timeout);
            }

            retVal = qparams.ToArray();

            return retVal;
        }

        public IList<IBehaviorDescription> Syntaxes { private set; get; }

        /// <summary>
        /// Gives the Matlab numeric class name for a base type, for example Real32 gives "single".
        /// Bool, String and any other type give an empty string.
        /// </summary>
        public string GetMatlabArrayConversion(ScalarType st)
        {
            switch (st.BaseType)
            {
                case BaseType.Int8:
                    return "int8";
                case BaseType.UInt8:
                    return "uint8";
                case BaseType.Int16:
                    return "int16";
                case BaseType.UInt16:
                    return "uint16";
                case BaseType.Int32:
                    return "int32";
                case BaseType.UInt32:
                    return "uint32";
                case BaseType.Int64:
                    return "int64";
                case BaseType.UInt64:
                    return "uint64";
                case BaseType.Real32:
                    return "single";
                case BaseType.Real64:
                    return "double";
                default:
                    return String.Empty;
            }
        }

        
        public int FirstCommandSyntax
        {
            private set;
            get;
        }

        public int FirstQuerySyntax
        {
            private set;
            get;
        }

        /// <summary>
        /// Only a negative index throws KeyNotFoundException, while an index past the end throws
        /// from the list indexer. The result is a copy with one flag per optional parameter of that
        /// syntax.
        /// </summary>
        public bool[] GetOptionalDependencies(int syntax)
        {
            if (syntax < 0)
            {
                throw new System.Collections.Generic.KeyNotFoundException();
            }

            return _dependencies[syntax].ToArray();
        }


        public bool OptionalNode { private set; get; }

        public string UsageNote { private set; get; }

    }
}
