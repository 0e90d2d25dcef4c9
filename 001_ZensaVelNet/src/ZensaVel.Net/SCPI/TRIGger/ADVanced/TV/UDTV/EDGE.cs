using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.EDGE {
    /// <summary>
    /// Wraps TRIGger:ADVanced:TV:UDTV:EDGE. Syntax 0 sets the edge and syntax 1 queries it, and
    /// both timeouts and Invoke follow that order.
    /// </summary>
    public class EDGEClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// The constructor of the object. It takes as input the parent instance and create a new sub node.
        /// </summary>
        /// <param name="rh">The parent object in the model.</param>
        internal EDGEClass(ISource rh) {
            // On NullReferenceException _behavior stays null, and every member below then throws
            // on first use.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:ADVanced:TV:UDTV:EDGE")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the edge used to validate the end of the trigger event when the end of the EGENumber trigger event qualifier is selected. When an argument that disallows a synchronized edge is specified, the artificial edges do not occur.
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
        /// {reference where a query is set with QUERY#=/1/} Queries the edge used to validate the end of the trigger event when the end of the EGENumber trigger event qualifier is selected.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // The query timeout is separate from the command timeout at Syntaxes[0].
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/}
        /// Sets the edge used to validate the end of the trigger event when the end of the EGENumber trigger event qualifier is selected. When an argument that disallows a synchronized edge is specified, the artificial edges do not occur.
        /// </summary>
        /// <param name="edge">Parameter EDGE is mandatory.</param>
        public virtual void Command(string edge) {
            Object[] inputs = new Object[] {
                    edge};
            // The edge text is sent unchanged. No check happens here before Invoke.
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/1/}
        /// Queries the edge used to validate the end of the trigger event when the end of the EGENumber trigger event qualifier is selected.
        /// </summary>
        /// <param name="edge">Parameter EDGE is mandatory.</param>
        public virtual void Query(out string edge) {
            Object[] inputs = new Object[0];
            Object[] outputs = this._behavior.Invoke(1, inputs);
            // A null first output yields a null edge, and a non-string output throws
            // InvalidCastException.
            edge = ((string)(outputs[0]));
        }
    }
}
