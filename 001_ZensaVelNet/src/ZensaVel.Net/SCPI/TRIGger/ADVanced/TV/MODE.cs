using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.MODE {
    /// <summary>
    /// Wraps TRIGger:ADVanced:TV:MODE. Syntax 0 sets the mode and syntax 1 queries it.
    /// </summary>
    public class MODEClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// The constructor of the object. It takes as input the parent instance and create a new sub node.
        /// </summary>
        /// <param name="rh">The parent object in the model.</param>
        internal MODEClass(ISource rh) {
            // A NullReferenceException during lookup leaves _behavior null. CommandTimeout,
            // QueryTimeout, Command and Query all dereference it.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:ADVanced:TV:MODE")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the trigger mode of TV video signal.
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
        /// {reference where a query is set with QUERY#=/1/} Queries the trigger mode of TV video signal.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // The query timeout lives on syntax 1, separate from the set timeout.
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/}
        /// Sets the trigger mode of TV video signal.
        /// </summary>
        /// <param name="mode">Parameter MODE is mandatory.</param>
        public virtual void Command(string mode) {
            Object[] inputs = new Object[] {
                    mode};
            // The mode text is sent as the single input of syntax 0.
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/1/}
        /// Queries the trigger mode of TV video signal.
        /// </summary>
        /// <param name="mode">Parameter MODE is mandatory.</param>
        public virtual void Query(out string mode) {
            Object[] inputs = new Object[0];
            Object[] outputs = this._behavior.Invoke(1, inputs);
            // A null output gives a null mode, and a non-string output throws
            // InvalidCastException.
            mode = ((string)(outputs[0]));
        }
    }
}
