using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.SOURce {
    /// <summary>
    /// Wraps TRIGger:ADVanced:TV:STV:SOURce. Syntax 0 sets the source and syntax 1 queries it, and
    /// Command and Query use those indexes.
    /// </summary>
    public class SOURceClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// The constructor of the object. It takes as input the parent instance and create a new sub node.
        /// </summary>
        /// <param name="rh">The parent object in the model.</param>
        internal SOURceClass(ISource rh) {
            // A NullReferenceException in lookup is swallowed, which leaves _behavior null for
            // every member below.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:ADVanced:TV:STV:SOURce")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the source when using the synch trigger.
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
        /// {reference where a query is set with QUERY#=/1/} Queries the source when using the synch trigger.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Kept apart from the command timeout at Syntaxes[0].
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/}
        /// Sets the source when using the synch trigger.
        /// </summary>
        /// <param name="source">Parameter SOURce is mandatory.</param>
        public virtual void Command(string source) {
            Object[] inputs = new Object[] {
                    source};
            // The source text goes to syntax 0 without any change.
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/1/}
        /// Queries the source when using the synch trigger.
        /// </summary>
        /// <param name="source">Parameter SOURce is mandatory.</param>
        public virtual void Query(out string source) {
            Object[] inputs = new Object[0];
            Object[] outputs = this._behavior.Invoke(1, inputs);
            // A null first output yields a null source rather than an exception.
            source = ((string)(outputs[0]));
        }
    }
}
