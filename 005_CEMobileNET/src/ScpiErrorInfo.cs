/*
 * Holds the instruction lists used to send an error query and read its reply. Initialize clears
 * both lists, puts the query's command into the query list, and fills the response list with an
 * integer code in NR1 format followed by an optional string description. DefaultErrorInfo builds a
 * shared instance for ":SYST:ERR?" on first access.
 */
using System.Collections.Generic;

using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.Scpi.Instructions;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiErrorInfo
    {
        public ScpiErrorInfo()
        {
            QueryInstructions = new List<IInstruction>();
            ResponseInstructions = new List<IInstruction>();
        }

        /// <summary>
        /// Stays null until DefaultErrorInfo is first read.
        /// </summary>
        static ScpiErrorInfo _default = null;

        public IList<IInstruction> QueryInstructions
        {
            get;
            private set;
        }
        
        public IList<IInstruction> ResponseInstructions
        {
            get;
            private set;
        }

        public void Initialize(ErrorQuery context)
        {
            if (context == null)
                throw new System.ArgumentNullException("context");

            // Clearing first means calling Initialize again replaces the earlier instructions
            // instead of appending to them.
            QueryInstructions.Clear();
            ResponseInstructions.Clear();
            QueryInstructions.Add(new AppendConstant(context.Command));
            IParserFormatter code = ScpiHelper.GetParserFormatter(
                    ScpiDataTypeCache.IntegerType, ScpiDataFormatCache.NR1Format);
            IParserFormatter description = ScpiHelper.GetParserFormatter(
                    ScpiDataTypeCache.StringType, ScpiDataFormatCache.StringFormat);
            // Order matters: the code is popped before the description.
            ResponseInstructions.Add(new PopParameter(code));
            ResponseInstructions.Add(new PopParameter(description) { Optional = true });
        }
        
        public static ScpiErrorInfo DefaultErrorInfo
        {
            get
            {
                if (_default == null)
                {
                    _default = new ScpiErrorInfo();
                    _default.Initialize(new ErrorQuery(":SYST:ERR?"));
                }

                return _default;
            }
        }
    }
}
