/*
 * Wraps the SCPI node at MEASure:TIEFilter:STOP in a typed API. The constructor looks the node up
 * once and keeps its behavior, and every property and method goes through that one object. Syntax
 * index 0 serves the Command overloads and CommandTimeout, and index 1 serves Query and
 * QueryTimeout, so each timeout property pairs with the calls that use the same index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STOP {
    using System;
    
    
    public class STOPClass {
        
        /// <summary>
        /// Assigned only in the constructor. It stays null when the lookup throws, and every member
        /// below then throws NullReferenceException on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STOPClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If rh is null or GetNode returns null, the NullReferenceException is caught and
                // discarded, so construction succeeds without a behavior.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TIEFilter:STOP")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double stop_frequency) {
            object[] _parameterValues = new object[] {
                    stop_frequency};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// The number and unit string become one UnitaryValue, so the array still holds a single
        /// element, as in the unitless overload.
        /// </summary>
        public virtual void Command(double stop_frequency, string stop_frequencyUnits) {
            object[] _parameterValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(stop_frequency, stop_frequencyUnits)};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        public virtual void Command(string stop_frequency) {
            object[] _parameterValues = new object[] {
                    stop_frequency};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        public virtual void Query(out double value) {
            object[] _parameterValues = new object[] {
                    };
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            // Unboxing cast: the first return element must be a boxed double, otherwise
            // InvalidCastException is thrown.
            value = ((double)(_returnValues[0]));
        }
    }
}
