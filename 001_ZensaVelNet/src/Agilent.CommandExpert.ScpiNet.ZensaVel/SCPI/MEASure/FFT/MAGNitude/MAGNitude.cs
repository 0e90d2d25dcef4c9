/*
 * Binds the SCPI node MEASure:FFT:MAGNitude to typed calls through one IBehavior resolved at
 * construction. Command accepts a source argument and invokes syntax 0. The two queries take no
 * input: they invoke syntaxes 1 and 2 with an empty parameter array and unbox the magnitude, plus
 * a result state for syntax 1. Each timeout property addresses the syntax entry of the call it is
 * named after.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.MAGNitude {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.Scpi.PersonalityEngine;
    
    
    public class MAGNitudeClass {
        
        /// <summary>
        /// Remains null if the constructor's lookup threw NullReferenceException, so any later use
        /// throws NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal MAGNitudeClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:FFT:MAGNitude")).Resource));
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
        
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        public virtual void Command(string source) {
            object[] parameterValues = new object[] {
                    source};
            this._behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// Calling with no argument uses the default null. DBNull.Value is also reduced to null, so
        /// Invoke sees null in both cases.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source) {
            object tempVar = source;
            if ((source == System.DBNull.Value)) {
                tempVar = null;
            }
            object[] parameterValues = new object[] {
                    tempVar};
            this._behavior.Invoke(0, parameterValues);
        }
        
        public virtual void QuerySendValidOn(out double magnitude, out int result_state) {
            // An empty array, not null, so Invoke receives zero parameters for syntax 1.
            object[] parameterValues = new object[0];
            object[] returnValues = this._behavior.Invoke(1, parameterValues);
            // Element 0 must be a boxed double and element 1 a boxed int. Any other type or a
            // shorter array throws.
            magnitude = ((double)(returnValues[0]));
            result_state = ((int)(returnValues[1]));
        }
        
        public virtual void QuerySendValidOff(out double magnitude) {
            // Syntax 2 also takes no parameters, and only its first returned value is read.
            object[] parameterValues = new object[0];
            object[] returnValues = this._behavior.Invoke(2, parameterValues);
            magnitude = ((double)(returnValues[0]));
        }
    }
}
