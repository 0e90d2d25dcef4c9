/*
 * Wraps the SCPI node TRIGger:DELay:EDELay:SOURce, looked up once from the source given to the
 * constructor. Command sends one string through syntax 0, Query reads one string through syntax 1,
 * and the two timeout properties act on those same syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.EDELay.SOURce {
    using System;
    
    
    public class SOURceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The lookup uses the full colon-separated path. A NullReferenceException is caught, and
        /// the field stays null.
        /// </summary>
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DELay:EDELay:SOURce")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of syntax 0, used by Command.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of syntax 1, used by Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The source string is the single element of the argument array.
        /// </summary>
        public virtual void Command(string source) {
            object[] __inputParameters = new object[1];
            __inputParameters[0] = source;
            this._behavior.Invoke(0, __inputParameters);
        }
        
        /// <summary>
        /// Invokes syntax 1 with an empty array; the first output is cast to string.
        /// </summary>
        public virtual void Query(out string source) {
            object[] __inputParameters = new object[0];
            object[] __outputParameters = this._behavior.Invoke(1, __inputParameters);
            source = ((string)(__outputParameters[0]));
        }
    }
}
