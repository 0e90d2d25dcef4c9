/*
 * Gives typed access to the SCPI node MEASure:FFT:DMAGnitude through one IBehavior looked up at
 * construction. Syntax 0 sends the command, syntax 1 queries a delta magnitude together with a
 * result state, and syntax 2 queries the delta magnitude alone. Each call packs its single source
 * argument into an object array, passes it to Invoke with the syntax index, and unboxes the
 * returned values in order. The object overloads accept an omitted argument and map DBNull.Value
 * to null, so late-bound callers and typed callers reach Invoke with the same values.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FFT.DMAGnitude {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.Scpi.PersonalityEngine;
    
    
    public class DMAGnitudeClass {
        
        /// <summary>
        /// Null when the lookup threw NullReferenceException. In that case any timeout access or
        /// call on this instance fails with NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal DMAGnitudeClass(ISource rh) {
            try {
                // If rh is null or GetNode returns null, the NullReferenceException raised here is
                // swallowed by the empty catch below. Other exceptions, such as a failed cast,
                // propagate to the caller.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:FFT:DMAGnitude")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Reads and writes the Timeout stored on syntax entry 0, the one Command uses. The value
        /// is kept on that entry, not in this class.
        /// </summary>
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
        /// With no argument the default null is used, so Command() invokes syntax 0 with a
        /// one-element array holding null.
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
        
        public virtual void QuerySendValidOn(string source, out double delta_magnitude, out int result_state) {
            object[] parameterValues = new object[] {
                    source};
            // Syntax 1 is expected to return at least two values. A shorter array throws
            // IndexOutOfRangeException at the second read.
            object[] returnValues = this._behavior.Invoke(1, parameterValues);
            delta_magnitude = ((double)(returnValues[0]));
            result_state = ((int)(returnValues[1]));
        }
        
        public virtual void QuerySendValidOn([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source, out double delta_magnitude, out int result_state) {
            object tempVar = source;
            if ((source == System.DBNull.Value)) {
                tempVar = null;
            }
            object[] parameterValues = new object[] {
                    tempVar};
            object[] returnValues = this._behavior.Invoke(1, parameterValues);
            delta_magnitude = ((double)(returnValues[0]));
            result_state = ((int)(returnValues[1]));
        }
        
        public virtual void QuerySendValidOff(string source, out double delta_magnitude) {
            object[] parameterValues = new object[] {
                    source};
            // Only element 0 is read here. Any further returned values are ignored.
            object[] returnValues = this._behavior.Invoke(2, parameterValues);
            delta_magnitude = ((double)(returnValues[0]));
        }
        
        public virtual void QuerySendValidOff([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source, out double delta_magnitude) {
            object tempVar = source;
            if ((source == System.DBNull.Value)) {
                tempVar = null;
            }
            object[] parameterValues = new object[] {
                    tempVar};
            object[] returnValues = this._behavior.Invoke(2, parameterValues);
            delta_magnitude = ((double)(returnValues[0]));
        }
    }
}
