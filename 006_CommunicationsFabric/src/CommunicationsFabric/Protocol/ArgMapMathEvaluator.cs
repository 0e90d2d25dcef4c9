/*
 * Lets the math evaluator read and write its variables in an ArgMap. It records whether the last
 * variable read was boolean, so that writes store booleans back as bool.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary.OpenSource;

namespace Keysight.TelleTra.AppLibrary {
    //***************************************************************************
    /// <summary>
    /// Uses the expression evaluator class
    ///    Keysight.TelleTra.AppLibrary.OpenSource.MathEvaluator
    ///    to get variables from an ArgMap.
    /// </summary>
    public class ArgMapMathEvaluator : MathEvaluator {
        public ArgMap Values { get; set; }

        public ArgMapMathEvaluator(ArgMap values) { Values = values; }

        public override double GetVariable(string name) {
            var val = Values.GetValue(name, null);
            // Booleans, and strings equal to true or false in any letter case, read as 1.0 or 0.0
            // and set ResultIsBool; anything else clears the flag and is read through GetFloat64.
            if (val is bool) {
                ResultIsBool = true;
                return ((bool)val) ? 1.0 : 0.0;
            }
            if (val is string) {
                string sval = val as string;
                sval = sval.ToLowerInvariant();
                if ("false".Equals(sval)) { ResultIsBool = true; return 0.0; }
                if ("true".Equals(sval)) { ResultIsBool = true; return 1.0; }
            }
            ResultIsBool = false;
            return Values.GetFloat64(name);
        }

        public override MathEvaluator SetVariable(string name, double? value) {
            MathEvaluator.ValidateName(name);
            if (!value.HasValue) {
                Values.Remove(name);
            } else if (ResultIsBool) {
                // While ResultIsBool is set, storing 2.5 writes true and storing 0 writes false.
                Values[name] = (value == 0) ? false : true;
            } else {
                Values[name] = value;
            }
            return this;
        }
    }
}
