/*
 * Exception whose message names the failing parameter: with parameter "freq", "Cannot parse"
 * becomes "Cannot parse 'freq'", and a null or empty name leaves the message unchanged.
 */
using System;

namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public class ScpiParserFormatterException : CommandExpertException
    {
        public ScpiParserFormatterException(string message, string parameterName, Exception innerException)
            : base(string.IsNullOrEmpty(parameterName) ? message : string.Format("{0} '{1}'", message, parameterName), innerException)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; private set; }
    }
}
