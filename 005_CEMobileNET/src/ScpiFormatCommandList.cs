/*
 * Holds a named list of format command values copied from a data-model FormatCommandList and
 * exposes them read-only.
 */
using System.Collections.Generic;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiFormatCommandList : IScpiFormatCommandList
    {
        private List<string> _formatCommandValues = new List<string>();

        public ScpiFormatCommandList()
        {
        }

        /// <summary>
        /// Values are appended, so calling Initialize twice on one instance accumulates both lists;
        /// Name takes the later context's name.
        /// </summary>
        public void Initialize(FormatCommandList context, ScpiGenerationData generationData)
        {
            Name = context.Name;
            _formatCommandValues.AddRange(context.FormatCommandValues());
        }

        public string Name { get; private set; }

        public IList<string> FormatCommandValues
        {
            // AsReadOnly wraps the backing list, so callers cannot add to it.
            get { return _formatCommandValues.AsReadOnly(); }
        }
    }
}
