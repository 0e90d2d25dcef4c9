/*
 * Working state and lookup tables shared while SCPI command definitions are turned into executable
 * form. The per-command parts (headers, instructions, suffix parameters, optional flag, usage
 * note) grow as a command is built, and are rolled back to a saved point by PushCommandState and
 * PopCommandState. This lets nested definitions add to the state and then undo their additions.
 * The shared tables (roots, anchors, common commands, enums per SDL model, format command lists)
 * and the three caches persist for the whole build. CreateAllTypesAndFormats and GetDataType
 * decide which data types a parameter's SCPI formats map to.
 */
using System;
using System.Collections.Generic;
using KeysightCommandExpertDataModelScpi = Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiGenerationData
    {
        /// <summary>
        /// These five stacks run in parallel: each PushCommandState pushes one entry onto every
        /// stack, and each PopCommandState pops one from every stack.
        /// </summary>
        Stack<int> _headersState = new Stack<int>();
        Stack<int> _instructionsState = new Stack<int>();
        Stack<int> _parametersState = new Stack<int>();
        Stack<bool> _optionalState = new Stack<bool>();
        Stack<string> _usageState = new Stack<string>();

        public ScpiGenerationData()
        {
            CommandHeaders = new List<string>();
            CommandInstructions = new List<IInstruction>();
            SuffixParameters = new List<IParameterDescription>();
            Roots = new List<KeysightCommandExpertDataModelScpi.RootNode>();
            Anchors = new Dictionary<string, List<KeysightCommandExpertDataModelScpi.RootNode>>();
            CommonCommands = new List<KeysightCommandExpertDataModelScpi.CommonCommand>();
            Enums = new Dictionary<KeysightCommandExpertDataModelScpi.SdlModel, Dictionary<string, KeysightCommandExpertDataModelScpi.EnumDefinition>>();
            FormatCommandLists = new Dictionary<string, ScpiFormatCommandList>();
            FormatCache = new ScpiDataFormatCache();
            TypeCache = new ScpiDataTypeCache();
            PfCache = new ScpiPfCache();
        }

        public IScpiConnection Connection { get; set; }

        public string DocumentationDirectory { get; set; }

        public List<string> CommandHeaders { get; set; }

        public HierarchyPath CommandPath { get; set; }

        public string ShortForm { get; set; }

        public List<IInstruction> CommandInstructions { get; private set; }

        public List<IParameterDescription> SuffixParameters { get; private set; }

        public bool CommandOptional { get; set; }

        public string CommandUsageNote { get; set; }

        public List<KeysightCommandExpertDataModelScpi.RootNode> Roots { get; private set; }

        public Dictionary<string, List<KeysightCommandExpertDataModelScpi.RootNode>> Anchors { get; private set; }

        public List<KeysightCommandExpertDataModelScpi.CommonCommand> CommonCommands { get; private set; }

        public Dictionary<KeysightCommandExpertDataModelScpi.SdlModel, Dictionary<string, KeysightCommandExpertDataModelScpi.EnumDefinition>> Enums { get; private set; }

        public Dictionary<string, ScpiFormatCommandList> FormatCommandLists { get; private set; }

        public ScpiDataFormatCache FormatCache { get; private set; }

        public ScpiDataTypeCache TypeCache { get; private set; }

        public ScpiPfCache PfCache { get; private set; }

        public ScpiErrorInfo ErrorInfo { get; set; }

        /// <summary>
        /// Records only the list counts, not copies of the lists, so anything added after this call
        /// can be cut off later by PopCommandState.
        /// </summary>
        public void PushCommandState()
        {
            _headersState.Push(CommandHeaders.Count);
            _instructionsState.Push(CommandInstructions.Count);
            _parametersState.Push(SuffixParameters.Count);
            _optionalState.Push(CommandOptional);
            _usageState.Push(CommandUsageNote);
        }

        /// <summary>
        /// Truncates each list back to the count saved by the matching push and restores the
        /// optional flag and usage note. For example, if headers held 2 items at push time and 5
        /// now, RemoveRange(2, 3) leaves the original 2. Calls must pair with PushCommandState;
        /// popping an empty Stack throws InvalidOperationException.
        /// </summary>
        public void PopCommandState()
        {
            int state = _headersState.Pop();
            CommandHeaders.RemoveRange(state, CommandHeaders.Count - state);
            state = _instructionsState.Pop();
            CommandInstructions.RemoveRange(state, CommandInstructions.Count - state);
            state = _parametersState.Pop();
            SuffixParameters.RemoveRange(state, SuffixParameters.Count - state);
            CommandOptional = _optionalState.Pop();
            CommandUsageNote = _usageState.Pop();
        }

        /// <summary>
        /// Groups a parameter's formats by the data type each maps to, and mutates the caller's
        /// baseFormats list. For [decimal enum, character enum, non-decimal], the first pass
        /// removes the character enum and keeps it aside, and the second pass removes the
        /// non-decimal format. The decimal enum then maps to an enum type whose group gets both the
        /// decimal format and the set-aside character format. Throws when no format yields a type.
        /// </summary>
        public void CreateAllTypesAndFormats(KeysightCommandExpertDataModelScpi.SemanticType semanticType, List<ScpiDataFormat> baseFormats, out List<ScpiTypeAndFormats> typesAndFormats)
        {
            int i, j;

            int nonDecFormatIndex = -1;
            bool hasSuffix = false;
            bool hasEnumNumeric = false;
            int enumCharIndex = -1;
            ScpiDataFormat enumCharFormat = null;
            // Stops early once both a decimal enum format and a character enum format have been
            // seen.
            for (i = 0; i < baseFormats.Count && (!hasEnumNumeric || enumCharIndex == -1); i++)
            {
                if (baseFormats[i].Type == FormatType.DecimalNumeric && baseFormats[i].EnumFormat != null)
                    hasEnumNumeric = true;
                else if (baseFormats[i].Type == FormatType.Character && baseFormats[i].EnumFormat != null)
                {
                    enumCharIndex = i;
                    enumCharFormat = baseFormats[i];
                }
            }
            // The character enum format is removed only when a decimal enum exists; it is re-added
            // later beside that decimal format instead of forming its own group.
            if (hasEnumNumeric && enumCharIndex != -1)
                baseFormats.RemoveAt(enumCharIndex);

            bool hasDecimal = false;
            for (i = 0; i < baseFormats.Count && (!hasDecimal || nonDecFormatIndex == -1); i++)
            {
                if (baseFormats[i].Type == FormatType.DecimalNumeric)
                    hasDecimal = true;
                else if (baseFormats[i].Type == FormatType.NonDecimalNumeric)
                    nonDecFormatIndex = i;
            }
            // A non-decimal format is dropped when a decimal format is also present.
            if (hasDecimal && nonDecFormatIndex != -1)
                baseFormats.RemoveAt(nonDecFormatIndex);

            typesAndFormats = new List<ScpiTypeAndFormats>();
            // Boolean parameters always get a Boolean group with the decimal format. Decimal or
            // NR1 base formats also map to BooleanType, so by reference equality they join this
            // same group rather than a new one.
            if (semanticType == KeysightCommandExpertDataModelScpi.SemanticType.Boolean)
            {
                ScpiTypeAndFormats tf = new ScpiTypeAndFormats(ScpiDataTypeCache.BooleanType);
                tf.Formats.Add(ScpiDataFormatCache.DecimalFormat);
                typesAndFormats.Add(tf);
            }

            for (i = 0; i < baseFormats.Count; i++)
            {
                if (baseFormats[i].SuffixFormat != null)
                    hasSuffix = true;
                DataModel.DataType dt = GetDataType(semanticType, baseFormats[i]);
                // Format and semantic type pairs with no matching type, for example a Boolean with
                // a string format, are skipped here rather than failing.
                if (dt == null)
                    continue;
                // Finds an existing group by reference identity of the type object, which relies
                // on the caches handing back shared type instances.
                for (j = 0; j < typesAndFormats.Count; j++)
                {
                    if (object.ReferenceEquals(typesAndFormats[j].Type, dt))
                        break;
                }
                if (j == typesAndFormats.Count)
                {
                    typesAndFormats.Add(new ScpiTypeAndFormats(dt));
                }
                typesAndFormats[j].Formats.Add(baseFormats[i]);

                if (baseFormats[i].EnumFormat != null && baseFormats[i].Type == FormatType.DecimalNumeric)
                {
                    if (enumCharFormat != null)
                        typesAndFormats[j].Formats.Add(enumCharFormat);
                }
            }
            if (hasSuffix)
            {
                // For Integer and LongInteger parameters, each format carrying a unit suffix is
                // also grouped under the type that GetDataType gives for the Real semantic type.
                if (semanticType == KeysightCommandExpertDataModelScpi.SemanticType.Integer || semanticType == KeysightCommandExpertDataModelScpi.SemanticType.LongInteger)
                {
                    for (i = 0; i < baseFormats.Count; i++)
                    {
                        if (baseFormats[i].SuffixFormat == null)
                            continue;
                        DataModel.DataType dt = GetDataType(KeysightCommandExpertDataModelScpi.SemanticType.Real, baseFormats[i]);
                        if (dt == null)
                            continue;
                        for (j = 0; j < typesAndFormats.Count; j++)
                        {
                            if (object.ReferenceEquals(typesAndFormats[j].Type, dt))
                            {
                                break;
                            }
                        }
                        if (j == typesAndFormats.Count)
                        {
                            typesAndFormats.Add(new ScpiTypeAndFormats(dt));
                        }
                        typesAndFormats[j].Formats.Add(baseFormats[i]);
                    }
                }
            }
            if (typesAndFormats.Count == 0)
                throw new System.ApplicationException(string.Format("Semantic type '{0}' does not match any of the given SCPI formats", semanticType));
        }

        /// <summary>
        /// The checks run in a fixed order: an enum format wins over a suffix, and a suffix wins
        /// over the plain semantic type. Boolean returns null for formats other than decimal or
        /// NR1. Array types use the element format when one exists, otherwise a byte array type.
        /// Semantic types not listed throw FormatException.
        /// </summary>
        public DataModel.DataType GetDataType(KeysightCommandExpertDataModelScpi.SemanticType semanticType, ScpiDataFormat format)
        {
            if (format.EnumFormat != null)
                return TypeCache.GetEnumType(semanticType, format);

            if (format.SuffixFormat != null)
                return TypeCache.GetUnitaryType(semanticType, format.SuffixFormat);

            switch (semanticType)
            {
                case KeysightCommandExpertDataModelScpi.SemanticType.Boolean:
                    if (format.Type == FormatType.DecimalNumeric || format.Type == FormatType.NR1Numeric)
                        return ScpiDataTypeCache.BooleanType;
                    return null;
                case KeysightCommandExpertDataModelScpi.SemanticType.Integer:
                    return ScpiDataTypeCache.IntegerType;
                case KeysightCommandExpertDataModelScpi.SemanticType.LongInteger:
                    return ScpiDataTypeCache.LongIntegerType;
                case KeysightCommandExpertDataModelScpi.SemanticType.Real:
                    return ScpiDataTypeCache.RealType;
                case KeysightCommandExpertDataModelScpi.SemanticType.String:
                    return ScpiDataTypeCache.StringType;
                case KeysightCommandExpertDataModelScpi.SemanticType.Item1DArray:
                    if (format.ElementFormat != null)
                        return TypeCache.Get1DArrayType(format.ElementFormat);
                    return ScpiDataTypeCache.ByteArray1DType;
                case KeysightCommandExpertDataModelScpi.SemanticType.Item2ByNArray:
                    if (format.ElementFormat != null)
                        return TypeCache.Get2NArrayType(format.ElementFormat);
                    return ScpiDataTypeCache.ByteArray2NType;
            }
            throw new FormatException();
        }

        /// <summary>
        /// Enums is keyed by SDL model and then by enum name. A root model with no entry throws
        /// from the dictionary indexer. A known model without that name throws
        /// ApplicationException.
        /// </summary>
        public ScpiDataFormat GetEnumFormat(KeysightCommandExpertDataModelScpi.EnumRef enumRef, FormatType formatType)
        {
            KeysightCommandExpertDataModelScpi.EnumDefinition def;
            if (!Enums[enumRef.RootModel].TryGetValue(enumRef.EnumName, out def))
                throw new System.ApplicationException(string.Format("Enum is referenced, but not defined: {0}", enumRef.EnumName));
            return FormatCache.GetEnumFormat(formatType, def);
        }

        /// <summary>
        /// Collects every custom suffix unit in order. If several are marked Default, the last one
        /// wins, and if none is marked, the default unit is null. The resulting format is passed
        /// through FormatCache.
        /// </summary>
        public ScpiDataFormat GetSuffixFormat(KeysightCommandExpertDataModelScpi.Suffix suffix)
        {
            string defaultUnit = null;
            List<string> units = new List<string>();
            foreach (KeysightCommandExpertDataModelScpi.CustomSuffix s in suffix.CustomSuffixes)
            {
                units.Add(s.Unit);
                if (s.Default)
                    defaultUnit = s.Unit;
            }
            return FormatCache.GetSuffixFormat(new ScpiSuffixFormat(defaultUnit, units));
        }
    }
}
