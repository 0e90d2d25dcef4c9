using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.CLOCk {
    /// <summary>
    /// Wraps the TRIGger:ADVanced:STATe:CLOCk node. Syntax 0 is the set form and syntax 1 the query
    /// form, and every index below depends on that order.
    /// </summary>
    public class CLOCkClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// The constructor of the object. It takes as input the parent instance and create a new sub node.
        /// </summary>
        /// <param name="rh">The parent object in the model.</param>
        internal CLOCkClass(ISource rh) {
            // If resolving the node throws NullReferenceException, _behavior stays null. Every
            // later member then throws NullReferenceException when it is used.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:ADVanced:STATe:CLOCk")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the number of the clock line between 0 and 4.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // The timeout is kept on the syntax description, not on this object.
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/1/} Queries the number of the clock line between 0 and 4.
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
        /// {reference where a command is set with COMMAND#=/1/}
        /// Sets the number of the clock line between 0 and 4.
        /// </summary>
        /// <param name="clock">Parameter ClOCk is mandatory.</param>
        public virtual void Command(string clock) {
            Object[] inputs = new Object[] {
                    clock};
            // Index 0 must stay paired with Syntaxes[0], which CommandTimeout reads.
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/1/}
        /// Queries the number of the clock line between 0 and 4.
        /// </summary>
        /// <param name="clock">Parameter ClOCk is mandatory.</param>
        public virtual void Query(out string clock) {
            Object[] inputs = new Object[0];
            Object[] outputs = this._behavior.Invoke(1, inputs);
            // A null first output gives a null string here rather than an exception.
            clock = ((string)(outputs[0]));
        }
    }
}
