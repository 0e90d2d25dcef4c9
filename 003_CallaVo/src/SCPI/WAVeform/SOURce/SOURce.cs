/*
 * Wraps the WAVeform:SOURce node and also owns a SUBSourceClass child from the LorlaVel namespace,
 * built from the same source. Command sends one string through syntax 0, and Query returns the
 * current value as a string through syntax 1. CommandTimeout and QueryTimeout change the Timeout
 * on those same two indexes.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SOURce {
    public class SOURceClass {
        private IBehavior _behavior;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SOURce.SUBSource.SUBSourceClass _SUBSourceField;

        internal SOURceClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:SOURce")).Resource));
            }
            catch (NullReferenceException ) {
            }
            // Built after and outside the try, so the child exists even if this node's lookup
            // threw NullReferenceException; the SUBSource property returns this same instance on
            // every read.
            this._SUBSourceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SOURce.SUBSource.SUBSourceClass(rh);
        }
        /// <summary>
        /// Gets or sets the timeout in milliseconds for Command().
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout in milliseconds for Query().
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SOURce.SUBSource.SUBSourceClass SUBSource {
            get {
                return this._SUBSourceField;
            }
        }

        public virtual void Command(string source) {
            object[] arguments = new object[] {
                    source};
            this._behavior.Invoke(0, arguments);
        }

        /// <summary>
        /// No arguments are sent, and a first result that is not a string throws
        /// InvalidCastException.
        /// </summary>
        public virtual void Query(out string source) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(1, arguments);
            source = ((string)(results[0]));
        }
    }
}
