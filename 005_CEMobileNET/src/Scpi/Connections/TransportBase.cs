/*
 * Base for SCPI transports. Derived classes supply command and query sending, the default timeout
 * and the keyword-form settings, while this class holds the shared settings and exposes them by
 * name. The constructor registers each setting and operation in _transportTree, pairing a
 * reflected property or method of the runtime type with help text, so they can be found and
 * invoked through TransportHierarchy. CommandBatching flushes pending commands through
 * SendBatchedCommands when batching is turned off. Ignored SCPI error codes live in a Partitions
 * set of sorted, non-overlapping inclusive ranges, read and written as text such as
 * "1:100,301:400".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Diag = System.Diagnostics;
using System.Text;

namespace Keysight.CommandExpert.Scpi.Connections
{

    public abstract class TransportBase
    {
        /// <summary>
        /// In milliseconds; the constructor applies this to DefaultTimeout.
        /// </summary>
        public const int InitialDefaultTimeout = 2000;
        /// <summary>
        /// These names serve both as tree paths and as reflection lookups in the constructor. They
        /// must match the CommandBatching property and the SendBatchedCommands method exactly, or
        /// GetProperty or GetMethod returns null.
        /// </summary>
        public const string CommandBatchingName = "CommandBatching";
        public const string SendBatchedCommandsName = "SendBatchedCommands";

        /// <summary>
        /// Batching is off until CommandBatching is set.
        /// </summary>
        protected CommandBatchingBehavior _commandBatching = CommandBatchingBehavior.Off;

        public abstract void CommandWithTimeout(string commandString, int timeout);
        public abstract void Command(string commandString);
        public abstract string QueryWithTimeout(string queryString, int timeout);
        public abstract string Query(string queryString);
        /// <summary>
        /// The constructor sets this abstract property, so a derived override runs before the
        /// derived constructor body has executed. The override must not depend on state that body
        /// sets up.
        /// </summary>
        public abstract int DefaultTimeout { get; set; }
        public abstract bool OmitDefaultKeywords { get; set; }
        public abstract bool UseShortFormKeywords { get; set; }

        #region OBJECT/MEMBER VARIABLES...

        /// <summary>
        /// Maps each setting and operation name to the entity that reads, writes or invokes it on
        /// this instance.
        /// </summary>
        protected HierarchyTree _transportTree = new HierarchyTree("Transport");
        /// <summary>
        /// The error codes to ignore; changed only through IgnoredErrors, AddToIgnoredErrors and
        /// RemoveFromIgnoredErrors.
        /// </summary>
        protected Partitions _errorPartitions = new Partitions();

        #endregion

        #region CONSTRUCTORS/DESTRUCTOR...

        public TransportBase(string location)
        {
            // Location has a private setter, so this is the only place it is assigned.
            Location = location;
            DefaultTimeout = InitialDefaultTimeout;
            ErrorQueryBehavior = ScpiErrorQueryBehavior.ErrorQueryPerCommandAndQuery;
            OpcBehavior = ScpiOpcBehavior.None;

            // One builder is reused; each entry clears it by setting Length to 0 before building
            // its help text.
            StringBuilder sb = new StringBuilder();

            sb.Length = 0;
            sb.AppendLine("DefaultTimeout specifies the timeout, in milliseconds, for queries issued to this instrument.");
            sb.AppendLine(string.Empty);
            sb.AppendLine("A timeout will occur if there is no response from the instrument within the specified duration.");
            sb.AppendLine(string.Empty);
            sb.AppendLine("A value of -1 is used to specify no timeout.");
            string generalDescription = sb.ToString();
            // GetType() returns the runtime type, so the lookup finds the derived override of
            // DefaultTimeout; passing this binds the entity to this instance.
            _transportTree.Add(new HierarchyPath("DefaultTimeout"),
                new ScpiNetEntity(GetType().GetProperty("DefaultTimeout"), this)
                { Synopsis = generalDescription });

            sb.Length = 0;
            sb.Append("ErrorQueryBehavior specifies whether Command Expert automatically retrieves errors from the instrument's SCPI error queue by sending SYST:ERR? queries. ");
            sb.AppendLine("Command Expert displays errors retrieved from the SCPI error queue in the Results column of the Sequence pane.");
            sb.AppendLine(string.Empty);
            sb.AppendLine("The supported values for ErrorQueryBehavior are:");
            sb.AppendLine(string.Empty);
            sb.AppendLine("     None - SYST:ERR? queries will not be automatically sent.");
            sb.AppendLine(string.Empty);
            sb.AppendLine("     ErrorQueryPerCommand - a :SYST:ERR? query will be sent after each command, and after each query that times out.");
            sb.AppendLine(string.Empty);
            sb.AppendLine("     ErrorQueryPerCommandAndQuery - a :SYST:ERR? query will be sent after each command and after each query.");
            generalDescription = sb.ToString();
            _transportTree.Add(new HierarchyPath("ErrorQueryBehavior"),
                new ScpiNetEntity(GetType().GetProperty("ErrorQueryBehavior"), this)
                { Synopsis = generalDescription });

            sb.Length = 0;
            sb.AppendLine("OpcBehavior specifies whether Command Expert automatically sends a *OPC? query after each command.");
            sb.AppendLine(string.Empty);
            sb.AppendLine("The supported values for OpcBehavior are:");
            sb.AppendLine(string.Empty);
            sb.AppendLine("     None - *OPC? queries will not be automatically sent to the instrument.");
            sb.AppendLine(string.Empty);
            sb.AppendLine("     OpcPerCommand - an *OPC? query will be sent after every command, and no further commands or queries will be sent until the *OPC? returns.");
            generalDescription = sb.ToString();
            _transportTree.Add(new HierarchyPath("OpcBehavior"),
                new ScpiNetEntity(GetType().GetProperty("OpcBehavior"), this)
                { Synopsis = generalDescription });

            _transportTree.Add(new HierarchyPath("OmitDefaultKeywords"),
                new ScpiNetEntity(GetType().GetProperty("OmitDefaultKeywords"), this) { Synopsis = "OmitDefaultKeywords specifies whether to omit default keywords when sending SCPI commands." });

            _transportTree.Add(new HierarchyPath("UseShortFormKeywords"),
                new ScpiNetEntity(GetType().GetProperty("UseShortFormKeywords"), this) { Synopsis = "UseShortFormKeywords specifies whether to use the short form of SPCI keywords when sending SCPI commands." });

            sb.Length = 0;
            sb.AppendLine("IgnoredErrors is a string that specifies the list of SCPI error codes that will be ignored during execution.");
            sb.AppendLine(string.Empty);
            sb.AppendLine("For example, setting IgnoredErrors to the string \"1:100,301:400\" specifies that error codes from 1 to 100 inclusive and 301 to 400 inclusive will be ignored.");
            sb.AppendLine(string.Empty);
            sb.Append("When setting IgnoredErrors, the input string should contain a list of zero or more items, separated by commas. ");
            sb.Append("Each item is either an integer, or a range of the form X:Y where X and Y are integers. ");
            sb.Append("The integers can be positive, 0, or negative.");
            generalDescription = sb.ToString();
            _transportTree.Add(new HierarchyPath("IgnoredErrors"),
                new ScpiNetEntity(GetType().GetProperty("IgnoredErrors"), this)
                { Synopsis = generalDescription });

            sb.Length = 0;
            sb.AppendLine("AddToIgnoredErrors adds the specified error codes to IgnoredErrors (the list of SCPI error codes ignored during execution).");
            sb.AppendLine(string.Empty);
            sb.AppendLine("For example, invoking AddToIgnoredErrors with the string \"1:100,301:400\" will add the error codes from 1 to 100 inclusive and 301 to 400 inclusive.");
            sb.AppendLine(string.Empty);
            sb.Append("When invoking AddToIgnoredErrors, the input string should contain a list of zero or more items, separated by commas. ");
            sb.Append("Each item is either an integer, or a range of the form X:Y where X and Y are integers. ");
            sb.Append("The integers can be positive, 0, or negative.");
            generalDescription = sb.ToString();
            // GetMethod with only a name throws AmbiguousMatchException when the method is
            // overloaded. AddToIgnoredErrors, RemoveFromIgnoredErrors, Command, Query and
            // SendBatchedCommands must therefore each keep a single signature.
            _transportTree.Add(new HierarchyPath("AddToIgnoredErrors"),
                new ScpiNetBehavior(GetType().GetMethod("AddToIgnoredErrors"), this,
                    new MethodDocProvider(generalDescription, string.Empty, new[] { "The list of error codes to ignore." })));

            sb.Length = 0;
            sb.AppendLine("RemoveFromIgnoredErrors removes the specified error codes from IgnoredErrors (the list of SCPI error codes ignored during execution).");
            sb.AppendLine(string.Empty);
            sb.AppendLine("For example, invoking RemoveFromIgnoredErrors with the string \"1:100,301:400\" will remove the error codes from 1 to 100 inclusive and 301 to 400 inclusive.");
            sb.AppendLine(string.Empty);
            sb.Append("When invoking RemoveFromIgnoredErrors, the input string should contain a list of zero or more items, separated by commas. ");
            sb.Append("Each item is either an integer, or a range of the form X:Y where X and Y are integers. ");
            sb.Append("The integers can be positive, 0, or negative.");
            generalDescription = sb.ToString();
            _transportTree.Add(new HierarchyPath("RemoveFromIgnoredErrors"),
                new ScpiNetBehavior(GetType().GetMethod("RemoveFromIgnoredErrors"), this,
                    new MethodDocProvider(generalDescription, string.Empty, new[] { "The list of error codes to stop ignoring." })));


            // Command and Query are exposed as raw behaviours, one typed as a command and one as a
            // query, so raw SCPI text can be sent through the tree.
            _transportTree.Add(new HierarchyPath("Command"),
                new ScpiRawBehavior(GetType().GetMethod("Command"), this, ScpiRawType.Command,
                    new MethodDocProvider("Sends a SCPI command that does not return a response from the instrument.  Use the transport resource Query if the instrument returns a response.", string.Empty, new[] { "A SCPI command to send to the instrument." })));

            _transportTree.Add(new HierarchyPath("Query"),
                new ScpiRawBehavior(GetType().GetMethod("Query"), this, ScpiRawType.Query,
                    new MethodDocProvider("Sends a SCPI query string directly to the instrument and returns the result.", "The instrument's response.", new[] { "A SCPI query to send to the instrument." })));

            sb.Length = 0;
            sb.AppendLine("CommandBatching specifies SCPI command batching behavior.");
            generalDescription = sb.ToString();
            _transportTree.Add(new HierarchyPath(CommandBatchingName),
                new ScpiNetEntity(GetType().GetProperty(CommandBatchingName), this)
                { Synopsis = generalDescription });

            sb.Length = 0;
            sb.AppendLine("SendBatchedCommands sends any commands that are currently batched.");
            generalDescription = sb.ToString();
            _transportTree.Add(new HierarchyPath(SendBatchedCommandsName),
                new ScpiNetBehavior(GetType().GetMethod(SendBatchedCommandsName), this,
                    new MethodDocProvider(generalDescription, string.Empty, new string[] { })));
        }

        #endregion

        #region PROPERTIES...

        public HierarchyTree TransportHierarchy
        {
            get { return _transportTree; }
        }

        /// <summary>
        /// Defaults to ErrorQueryPerCommandAndQuery, as set in the constructor.
        /// </summary>
        public ScpiErrorQueryBehavior ErrorQueryBehavior
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to None, as set in the constructor.
        /// </summary>
        public ScpiOpcBehavior OpcBehavior
        {
            get;
            set;
        }

        #endregion

        public CommandBatchingBehavior CommandBatching
        {
            get { return _commandBatching; }
            set
            {
                // An unchanged value means no work, so setting Off twice does not flush twice.
                if (_commandBatching == value)
                {
                    return;
                }

                // Only a move from a batching mode to Off flushes; switching between two non-Off
                // modes keeps the queued commands. The flush runs before the field changes, so an
                // override of SendBatchedCommands still sees the old mode.
                if (_commandBatching != CommandBatchingBehavior.Off && value == CommandBatchingBehavior.Off)
                {
                    SendBatchedCommands();
                }
                _commandBatching = value;
            }
        }

        /// <summary>
        /// Does nothing here; transports that queue commands override this and
        /// ClearBatchedCommands.
        /// </summary>
        public virtual void SendBatchedCommands()
        {
        }

        public virtual void ClearBatchedCommands()
        {
        }

        #region PROPERTIES...

        public string Location
        {
            get;
            private set;
        }

        #endregion

        // *********************************************************
        // Error Code Partitions

        #region PROPERTIES...

        public string IgnoredErrors
        {
            // The text is rendered from the partitions, so it comes back sorted and merged.
            // Setting "301:400,1:100,50" reads back as "1:100,301:400".
            get { return _errorPartitions.ToString(); }
            set
            {
                // Replaces the whole set. If an item fails to parse, int.Parse throws and the set
                // is left holding only the items before it.
                _errorPartitions.Clear();
                _errorPartitions.AddText(value);
            }
        }

        #endregion

        #region PUBLIC METHODS...

        public void AddToIgnoredErrors(string errorsToAdd)
        {
            // Merges into the existing set. A failing item leaves the earlier items of the same
            // call already added.
            _errorPartitions.AddText(errorsToAdd);
        }

        public void RemoveFromIgnoredErrors(string errorsToRemove)
        {
            // Codes not currently ignored are passed over. A failing item leaves the earlier items
            // of the same call already removed.
            _errorPartitions.RemoveText(errorsToRemove);
        }

        #endregion

        /// <summary>
        /// This class keeps track of a set of a set of non overlapping partitions.
        /// </summary>
        protected class Partitions
        {
            #region CONSTRUCTORS/DESTRUCTOR...

            public Partitions()
            {
                LowerBounds = new List<int>();
                UpperBounds = new List<int>();
            }

            #endregion

            #region PROPERTIES...

            /// <summary>
            /// LowerBounds[i] and UpperBounds[i] form one inclusive range, and the two lists always
            /// have equal length. Ranges stay in ascending order with LowerBounds[i] &lt;=
            /// UpperBounds[i] and at least one value between neighbours, because AddRange merges
            /// ranges that overlap or touch.
            /// </summary>
            private List<int> LowerBounds
            {
                get;
                set;
            }

            private List<int> UpperBounds
            {
                get;
                set;
            }

            #endregion

            #region PUBLIC METHODS...

            /// <summary>
            /// Iterate through the list of partitions and print each one as lower:upper,
            /// or just the number when both bounds are equal, separated by commas.
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                // For ranges 1:100 and 300:300 the builder holds "1:100,300,", and the trailing
                // comma is cut below.
                StringBuilder ret = new StringBuilder();
                for (int i = 0; i < LowerBounds.Count; i++)
                {
                    if (LowerBounds[i] != UpperBounds[i])
                    {
                        ret.AppendFormat("{0}:{1},", LowerBounds[i], UpperBounds[i]);
                    }
                    else
                    {
                        ret.AppendFormat("{0},", LowerBounds[i]);
                    }
                }

                // Without this check an empty set would shorten an empty builder; with it an empty
                // set returns "".
                if (ret.Length > 0)
                {
                    ret.Length -= 1;
                }

                return ret.ToString();
            }

            /// <summary>
            /// Checks the set of partitions to see if the specified value is in one of them.  In
            /// other words, is the specified value in a range.
            /// </summary>
            /// <param name="value">
            /// This is the value to check.
            /// </param>
            /// <returns>
            /// True if the specified value is in one of the partitions.  Otherwise, false.
            /// </returns>
            public bool InRange(int value)
            {
                // A linear scan over the inclusive ranges; the first range containing value ends
                // the search.
                for (int i = 0; i < LowerBounds.Count; i++)
                {
                    if (value >= LowerBounds[i] && value <= UpperBounds[i])
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Clear out the set of partitions.
            /// </summary>
            public void Clear()
            {
                LowerBounds.Clear();
                UpperBounds.Clear();
            }

            /// <summary>
            /// Add the specified range to the set of partitions.  After adding, make the partitions
            /// non-overlapping.
            /// </summary>
            /// <param name="lower">Beginning of the range.</param>
            /// <param name="upper">End of the range</param>
            public void AddRange(int lower, int upper)
            {
                // Reversed bounds are accepted: AddRange(10, 5) adds 5 to 10.
                if (upper < lower)
                {
                    int tmp = upper;
                    upper = lower;
                    lower = tmp;
                }

                int index = 0;

                // Finds the first range whose lower bound is at or above the new lower bound;
                // index is where the new range would be inserted.
                for (; index < LowerBounds.Count; index++)
                {
                    if (lower <= LowerBounds[index])
                    {
                        break;
                    }
                }

                int leftIndex;
                int left = lower;

                if (index > 0)
                {
                    // If the new range starts inside the previous range or right after it (the
                    // +1), the two merge and the merged range starts at that range's lower bound.
                    // Example: with 1:5, 10:20 and 30:40, adding 6:25 stops the first scan at
                    // index 1. Since 6 <= 5 + 1, it steps back to index 0 with left = 1.
                    if (lower <= UpperBounds[index - 1] + 1)
                    {
                        index--;
                        left = LowerBounds[index];
                    }
                }

                // leftIndex is the first range that will be replaced.
                leftIndex = index;

                // Finds the first range whose upper bound reaches the new upper bound; every range
                // from leftIndex up to it is swallowed. In the example, 25 first fits under 40,
                // giving index 2.
                for (; index < UpperBounds.Count; index++)
                {
                    if (upper <= UpperBounds[index])
                    {
                        break;
                    }
                }

                int right = upper;

                if (index < UpperBounds.Count)
                {
                    // That range is merged too if it starts no later than upper + 1. In the
                    // example 30 > 25 + 1, so right stays 25 and index stays 2.
                    if (upper >= LowerBounds[index] - 1)
                    {
                        right = UpperBounds[index];
                        index++;
                    }
                }

                // Ranges leftIndex to index - 1 are replaced by the single merged range. The
                // example removes 1:5 and 10:20 and inserts 1:25, leaving 1:25 and 30:40.
                LowerBounds.RemoveRange(leftIndex, index - leftIndex);
                UpperBounds.RemoveRange(leftIndex, index - leftIndex);
                LowerBounds.Insert(leftIndex, left);
                UpperBounds.Insert(leftIndex, right);
            }

            /// <summary>
            /// Remove a range from the set of partitions.
            /// </summary>
            /// <param name="lower">The left boundary of the range to remove.</param>
            /// <param name="upper">The right boundary of the range to remove.</param>
            public void RemoveRange(int lower, int upper)
            {
                // As in AddRange, reversed bounds are swapped.
                if (upper < lower)
                {
                    int tmp = upper;
                    upper = lower;
                    lower = tmp;
                }

                // One pass over the ranges; the loop index is adjusted when a range is split or
                // removed, so no range is skipped or visited twice.
                for (int i = 0; i < LowerBounds.Count; i++)
                {
                    // The range starts before the removed span; if the two overlap, the range is
                    // cut to end at lower - 1.
                    if (lower > LowerBounds[i])
                    {
                        if (lower <= UpperBounds[i])
                        {
                            int oldUpper = UpperBounds[i];

                            UpperBounds[i] = lower - 1;

                            // The removed span lies strictly inside this range, so the part after
                            // it is inserted as a new range and skipped by i++. Example: removing
                            // 40:50 from 1:100 leaves 1:39 and 51:100.
                            if (upper < oldUpper)
                            {
                                i++;
                                LowerBounds.Insert(i, upper + 1);
                                UpperBounds.Insert(i, oldUpper);
                            }
                        }
                    }
                    else
                    {
                        // The range starts inside the removed span and ends within it, so it is
                        // removed entirely. i-- then revisits the index that now holds the next
                        // range.
                        if (upper >= UpperBounds[i])
                        {
                            LowerBounds.RemoveAt(i);
                            UpperBounds.RemoveAt(i);

                            i--;
                        }
                        else
                        {
                            // The range starts inside the span but extends past it, so its start
                            // moves to upper + 1. Ranges wholly after the span fail this test and
                            // are left alone.
                            if (upper >= LowerBounds[i])
                            {
                                LowerBounds[i] = upper + 1;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Add a range to the set of partitions.
            /// </summary>
            /// <param name="text">
            /// String of the form num or num:num.  This string can contain multiple
            /// numbers and ranges separated by commans.
            /// </param>
            public void AddText(string text)
            {
                // Empty items are skipped, so "" and "1,,2" are accepted; null text throws.
                string[] ranges = text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string r in ranges)
                {
                    // The first colon separates the bounds: "-5:-1" gives -5 and -1, while "1:2:3"
                    // fails on "2:3".
                    int indexOf = r.IndexOf(':');

                    if (indexOf < 0)
                    {
                        // With the invariant culture, int.Parse accepts a sign and surrounding
                        // spaces, so " 7" works. Other text throws FormatException, and values
                        // beyond the int range throw OverflowException.
                        int val = int.Parse(r, CultureInfo.InvariantCulture);
                        // A single code is stored as a one-value range.
                        AddRange(val, val);
                    }
                    else
                    {
                        int first = int.Parse(r.Substring(0, indexOf), CultureInfo.InvariantCulture);
                        int second = int.Parse(r.Substring(indexOf + 1), CultureInfo.InvariantCulture);
                        AddRange(first, second);
                    }
                }
            }

            /// <summary>
            /// Remove a range from the set of partitions.
            /// </summary>
            /// <param name="text">
            /// String of the form num or num:num.  This string can contain multiple
            /// numbers and ranges separated by commans.
            /// </param>
            public void RemoveText(string text)
            {
                // Parses exactly as AddText does, but passes each item to RemoveRange.
                string[] ranges = text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string r in ranges)
                {
                    int indexOf = r.IndexOf(':');

                    if (indexOf < 0)
                    {
                        int val = int.Parse(r, CultureInfo.InvariantCulture);
                        RemoveRange(val, val);
                    }
                    else
                    {
                        int first = int.Parse(r.Substring(0, indexOf), CultureInfo.InvariantCulture);
                        int second = int.Parse(r.Substring(indexOf + 1), CultureInfo.InvariantCulture);
                        RemoveRange(first, second);
                    }
                }
            }

            #endregion
        }
    }
}
