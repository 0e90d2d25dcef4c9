/*
 * Pairs an arbitrary value with the unit string it is expressed in.
 */
namespace Keysight.CommandExpert.DataModel
{
    public class UnitaryValue
    {
        /// <summary>
        /// Stores both arguments as given, with no null check.
        /// </summary>
        public UnitaryValue(object value, string units)
        {
            this.Value = value;
            this.Units = units;
        }

        public object Value {get; set;}
        public string Units { get; set;}
    }
}
