/*
 * Sets and reads the first peak number on the SCPI node MEASure:FFT:PEAK1 through an IBehavior
 * resolved once in the constructor. Both Command overloads invoke syntax 0 with a single value,
 * and Query invokes syntax 1 with no parameters and unboxes an int.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.PEAK1 {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.Scpi.PersonalityEngine;
    
    
    public class PEAK1Class {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException. Members then throw
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal PEAK1Class(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:FFT:PEAK1")).Resource));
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
        
        /// <summary>
        /// Timeout of syntax 1, the entry Query invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The int is boxed into the parameter array, and Invoke receives it as an object.
        /// </summary>
        public virtual void Command(int first_peak_number) {
            object[] parameterValues = new object[] {
                    first_peak_number};
            this._behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// The text is passed unchanged, so any string syntax 0 accepts can be sent without numeric
        /// conversion.
        /// </summary>
        public virtual void Command(string first_peak_number) {
            object[] parameterValues = new object[] {
                    first_peak_number};
            this._behavior.Invoke(0, parameterValues);
        }
        
        public virtual void Query(out int first_peak_number) {
            object[] parameterValues = new object[0];
            object[] returnValues = this._behavior.Invoke(1, parameterValues);
            // Unboxing needs a boxed int at element 0. Any other type throws InvalidCastException.
            first_peak_number = ((int)(returnValues[0]));
        }
    }
}
