/*
 * Sets and reads a threshold value on the SCPI node MEASure:FFT:THReshold through an IBehavior
 * resolved in the constructor. Three Command overloads all invoke syntax 0: one with a bare
 * double, one pairing the double with a units string, and one with raw text. Query invokes syntax
 * 1 and unboxes a double.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.THReshold {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.Scpi.PersonalityEngine;
    
    
    public class THResholdClass {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException. In that case any member throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal THResholdClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:FFT:THReshold")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double threshold_value) {
            object[] parameterValues = new object[] {
                    threshold_value};
            this._behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Both values are packed into one UnitaryValue, so syntax 0 still receives a single
        /// parameter, for example 3.5 with "dB" as one element.
        /// </summary>
        public virtual void Command(double threshold_value, string threshold_valueUnits) {
            object[] parameterValues = new object[] {
                    new UnitaryValue(threshold_value, threshold_valueUnits)};
            this._behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// The text goes to Invoke unchanged, with no parsing into a double here.
        /// </summary>
        public virtual void Command(string threshold_value) {
            object[] parameterValues = new object[] {
                    threshold_value};
            this._behavior.Invoke(0, parameterValues);
        }
        
        public virtual void Query(out double threshold_value) {
            object[] parameterValues = new object[0];
            object[] returnValues = this._behavior.Invoke(1, parameterValues);
            // Element 0 must be a boxed double. A boxed int, for example, throws
            // InvalidCastException.
            threshold_value = ((double)(returnValues[0]));
        }
    }
}
