/*
 * Static helpers for SCPI sources: normalizing connection identifiers, creating connections,
 * running instruction lists against an execution context, and building parser-formatters. An
 * identifier first goes through FixIdentifier and then picks a connection class. Instruction
 * execution turns failures in parameter instructions into ScpiParserFormatterException carrying
 * the parameter name. Parser-formatter building works at three levels: a list of type groups, one
 * type group, and a single type and format pair. Results are combined into a GroupParserFormatter
 * when more than one exists.
 */
using System.Collections.Generic;
using System.IO;
using KeysightCommandExpertDataModelScpi = Keysight.CommandExpert.DataModel.Scpi;
using KcescScpiConnections = Keysight.CommandExpert.Scpi.Connections;
using KeysightCommandExpertInstrumentAbstractionScpi = Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Scpi.Instructions;
using Keysight.CommandExpert.Scpi.ParserFormatters;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiHelper
    {
        /// <summary>
        /// The name of the driver model.
        /// </summary>
        public const string SourceName = "SCPI";

        /// <summary>
        /// An identifier equal to this string bypasses FixIdentifier's rewriting and selects a
        /// CallbackScpiConnection.
        /// </summary>
        public const string CallbackIdentifier = "[CALLBACK]";

        /// <summary>
        /// The default timeout.
        /// </summary>
        public const int DefaultConnectionTimeout = 10000;

        public const string PreStatements = "PreStatements";

        public ScpiHelper()
        {
        }

        /// <summary>
        /// Formats connection string.  Adds protocol if none found:
        /// IO String with no protocol: hpib7::9::instr becomes tcp://hpib7::9::instr
        /// Existing filename with no protocol: test.txt becomes file://test.txt
        /// </summary>
        /// <param name="s">The connection string</param>
        /// <returns>The formatted IOString</returns>
        public static string FixIdentifier(string s)
        {
            // Null, the callback identifier and an empty or whitespace-only string are returned
            // without a prefix; whitespace-only input comes back trimmed to empty.
            if (s == null)
                return s;
            if (s == CallbackIdentifier)
                return s;
            string[] split;
            string identifier = s.Trim();
            if (identifier == string.Empty)
                return identifier;
            if (identifier.StartsWith("file://"))
                return identifier;
            if (File.Exists(identifier))
                return "file://" + identifier;
            if (identifier.Contains("|"))
            {
                split = identifier.Split('|');
                string filename = split[0];
                if (File.Exists(filename)) 
                    return "file://" + identifier;
            }
            if (identifier.StartsWith("tcp://"))
                return identifier;

            return "tcp://" + identifier;
        }

        public static IScpiConnection CreateScpiConnection(string identifier)
        {
            return CreateScpiConnection(identifier, RHFlags.Runtime, DefaultConnectionTimeout);
        }

        public static IScpiConnection CreateScpiConnection(string identifier, int timeout)
        {
            return CreateScpiConnection(identifier, RHFlags.Runtime, timeout);
        }

        public static IScpiConnection CreateScpiConnection(string identifier, RHFlags flags, int timeout)
        {
            IScpiConnection connection = null;
            identifier = ScpiHelper.FixIdentifier(identifier);

            // The Simulate flag forces a NullScpiConnection for any identifier, ahead of the
            // callback and socket checks. An identifier that no connection class accepts returns
            // null rather than throwing.
            if (KcescScpiConnections.NullScpiConnection.IsValidIdentifier(identifier)
                || ((flags & RHFlags.Simulate) == RHFlags.Simulate))
                connection = new KcescScpiConnections.NullScpiConnection(identifier);
            else if (identifier == CallbackIdentifier)
                connection = new KcescScpiConnections.CallbackScpiConnection(identifier);
            else if (KcescScpiConnections.SocketScpiConnection.IsValidIdentifier(identifier))
                connection = new KcescScpiConnections.SocketScpiConnection(identifier);
            else
                return null;

            // Setting the timeout happens inside try, so if the setter throws, the new connection
            // is disposed before the exception propagates.
            try
            {
                connection.ConnectionTimeout = timeout;
                return connection;
            }
            catch
            {
                if (connection != null)
                    connection.Dispose();
                throw;
            }
        }

        private static void CopyInstructions(List<IInstruction> instructions, List<IInstruction> source)
        {
            for (int i = 0; i < source.Count; i++)
                instructions.Add(source[i]);
        }

        public static void ExecuteInstructions(IEnumerable<IInstruction> instructions, ExecutionContext context)
        {
            ScpiHelper.ExecuteInstructions(instructions, context, false, false);
        }

        /// <summary>
        /// Runs instructions in order and returns immediately on null. With continueOnError set, a
        /// failing instruction is skipped and the next one runs. Without it, the first failure
        /// throws.
        /// </summary>
        public static void ExecuteInstructions(IEnumerable<IInstruction> instructions, ExecutionContext context, bool continueOnError, bool ascii)
        {
            if (instructions == null)
                return;
            foreach (IInstruction instruction in instructions)
            {
                // In ascii mode, AppendParameter uses ExecuteAscii instead of Execute, and its
                // failures are reported as formatting errors.
                if (ascii && instruction is AppendParameter)
                {
                    AppendParameter appendParameter = (AppendParameter)instruction;
                    try
                    {
                        appendParameter.ExecuteAscii(context);
                        continue;
                    }
                    catch (System.Exception exception)
                    {
                        if (!continueOnError)
                            throw new KeysightCommandExpertInstrumentAbstractionScpi.ScpiParserFormatterException("Unable to format parameter", appendParameter.Name, exception);
                        continue;
                    }
                }
                else
                {
                    try
                    {
                        instruction.Execute(context);
                    }
                    catch (System.Exception exception)
                    {
                        if (!continueOnError)
                        {
                            ParameterInstruction parameterInstruction = instruction as ParameterInstruction;
                            // PopParameter failures are reported as response-parse errors and
                            // AppendParameter failures as format errors, both naming the
                            // parameter. Other instruction failures are rethrown unchanged.
                            if (instruction is PopParameter)
                                throw new KeysightCommandExpertInstrumentAbstractionScpi.ScpiParserFormatterException("Unable to parse response", parameterInstruction.Name, exception);
                            else if (instruction is AppendParameter)
                                throw new KeysightCommandExpertInstrumentAbstractionScpi.ScpiParserFormatterException("Unable to format parameter", parameterInstruction.Name, exception);
                            else
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After execution every supplied value should have been consumed. Leftover values are
        /// cleared before the exception is thrown, so the next use of the context does not see
        /// them.
        /// </summary>
        public static void CheckContextValues(ExecutionContext context)
        {
            if (context.Values == null || context.Values.Count == 0)
                return;
            context.Values.Clear();
            throw new System.Exception("Unexpected number of parameters");
        }

        /// <summary>
        /// Builds one parser-formatter per type group and skips nulls. Two or more are wrapped in a
        /// GroupParserFormatter, one is returned as is, and none returns null.
        /// </summary>
        public static IParserFormatter GetParserFormatter(IList<ScpiTypeAndFormats> typesAndFormats, ScpiPfCache cache)
        {
            List<IParserFormatter> pfLs;
            IParserFormatter pf = null;
            if (typesAndFormats.Count == 1)
            {
                pf = GetParserFormatter(typesAndFormats[0], cache);
            }

            pfLs = new List<IParserFormatter>();
            for (int i = 0; i < typesAndFormats.Count; i++)
            {
                IParserFormatter pf2 = GetParserFormatter(typesAndFormats[i], cache);
                if (pf2 != null)
                    pfLs.Add(pf2);
            }
            if (pfLs.Count > 1)
                pf = new GroupParserFormatter(pfLs);
            else if (pfLs.Count > 0)
                pf = pfLs[0];
            return pf;
        }

        /// <summary>
        /// Same combining rule as the list overload, applied to the formats within a single type
        /// group.
        /// </summary>
        public static IParserFormatter GetParserFormatter(ScpiTypeAndFormats typeAndFormats, ScpiPfCache cache)
        {
            List<IParserFormatter> pfLs;
            IParserFormatter pf = null;
            if (typeAndFormats.Formats.Count == 1)
                pf = ScpiHelper.GetParserFormatter(
                    typeAndFormats.Type, typeAndFormats.Formats[0], cache);

            pfLs = new List<IParserFormatter>();
            for (int i = 0; i < typeAndFormats.Formats.Count; i++)
            {
                IParserFormatter pf2 = ScpiHelper.GetParserFormatter(
                    typeAndFormats.Type, typeAndFormats.Formats[i], cache);
                if (pf2 != null)
                    pfLs.Add(pf2);
            }
            if (pfLs.Count > 1)
                pf = new GroupParserFormatter(pfLs);
            else if (pfLs.Count > 0)
                pf = pfLs[0];
            return pf;
        }

        /// <summary>
        /// Passes no cache, so the decimal, NR1 and character creators receive null.
        /// </summary>
        public static IParserFormatter GetParserFormatter(DataModel.DataType type, ScpiDataFormat format)
        {
            return ScpiHelper.GetParserFormatter(type, format, null);
        }

        public static IParserFormatter GetParserFormatter(DataModel.DataType type, ScpiDataFormat format, ScpiPfCache cache)
        {
            IParserFormatter pf = null;
            // Only the decimal, NR1 and character creators receive the cache. A format type not
            // listed returns null, which the grouping overloads skip.
            switch (format.Type)
            {
                case FormatType.DecimalNumeric:
                    pf = DecimalParserFormatter.Create(type, format, cache);
                    break;
                case FormatType.NR1Numeric:
                    pf = NR1ParserFormatter.Create(type, format, cache);
                    break;
                case FormatType.NR2Numeric:
                    pf = NR2ParserFormatter.Create(type, format);
                    break;
                case FormatType.NR3Numeric:
                    pf = NR3ParserFormatter.Create(type, format);
                    break;
                case FormatType.NonDecimalNumeric:
                    pf = NonDecimalParserFormatter.Create(type, format);
                    break;
                case FormatType.HexNumeric:
                    pf = HexParserFormatter.Create(type, format);
                    break;
                case FormatType.OctNumeric:
                    pf = OctParserFormatter.Create(type, format);
                    break;
                case FormatType.BinNumeric:
                    pf = BinParserFormatter.Create(type, format);
                    break;
                case FormatType.Character:
                    pf = CharacterParserFormatter.Create(type, format, cache);
                    break;
                case FormatType.String:
                    pf = StringParserFormatter.Create(type, format);
                    break;
                case FormatType.Expression:
                    pf = ExpressionParserFormatter.Create(type, format);
                    break;
                case FormatType.ArbitraryBlock:
                    pf = ArbitraryBlockParserFormatter.GetParserFormatter(type, format);
                    break;
                case FormatType.DefiniteLengthBlock:
                    pf = DefiniteLengthBlockParserFormatter.GetParserFormatter(type, format);
                    break;
                case FormatType.IndefiniteLengthBlock:
                    pf = IndefiniteLengthBlockParserFormatter.GetParserFormatter(type, format);
                    break;
                case FormatType.ArbitraryAscii:
                    pf = ArbitraryAsciiParserFormatter.Create(type, format);
                    break;
            }
            return pf;
        }
    }
}
