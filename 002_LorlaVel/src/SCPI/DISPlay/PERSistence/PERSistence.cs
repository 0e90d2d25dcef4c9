namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.PERSistence {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    /// <summary>
    /// The :DISPlay:PERSistence command sets or returns the length of time that data 
    /// persists on the screen. Use the :DISPlay:PERSistence command to set the length 
    /// of time durina persistence mode that infinite persistence is turned off (none is #
    /// selected). Waveform points displayed the longest are highlighted in the color grade.
    /// The :DISPlay:VECTors command does not affect this setting.
    /// </summary>
    public class PERSistenceClass {
        
        /// <summary>
        /// Resolved once in the constructor, and every member below calls through it.
        /// </summary>
        private IBehavior _behavior;
        
        internal PERSistenceClass(ISource rh) {
            System.Exception behaviorEx = null;
            // A NullReferenceException from the lookup is caught, so construction goes on with
            // _behavior null. The first member used then throws.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:PERSistence")).Resource));
            }
            catch (System.NullReferenceException ex) {
                behaviorEx = ex;
            }
        }
        
        /// <summary>
        /// Synchronous CommandTimeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form, the index Command passes to Invoke. Syntax 1 is
                // the query form used by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Synchronous QueryTimeout
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        public virtual void Command(double value) {
            object[] _args = new object[1];
            _args[0] = value;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Command(double value, string valueUnits) {
            object[] _args = new object[1];
            // The number and its unit travel together as one UnitaryValue, so the syntax still
            // receives a single argument.
            _args[0] = ((object)(new Keysight.CommandExpert.DataModel.UnitaryValue(value, valueUnits)));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Command(string value) {
            object[] _args = new object[1];
            _args[0] = value;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out string value) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // The reply is read as a string even though Command takes a double. A reply of another
            // type throws InvalidCastException.
            value =  ((string)(_ret[0]));
            return;
        }
    }
}
