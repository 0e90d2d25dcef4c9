using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// The node suffix of a header (e.g. the n of CHANnel&lt;n&gt;), passed before the parameters.
    /// </summary>
    public class ScpiSuffixParameter : IParameterDescription
    {
        public ScpiSuffixParameter(bool optional)
        {
            Optional = optional;
        }

        public bool Optional { get; private set; }
    }
}
