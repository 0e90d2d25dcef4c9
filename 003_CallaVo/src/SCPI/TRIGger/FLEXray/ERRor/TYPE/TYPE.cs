namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor.TYPE {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:ERRor:TYPE" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class TYPEClass {

        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, and later members then
        /// throw.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="TYPEClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal TYPEClass(ISource rh) {
            try {
                // A null rh or node surfaces here as NullReferenceException, which is caught.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:ERRor:TYPE")).Resource;
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Command operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] belongs to Command, which invokes index 0.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Query operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntaxes[1] belongs to Query, which invokes index 1.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Specify the type of error to trigger on
        /// </summary>
        /// <param name="error_type">Allowed values: NOZerobitdetec,NOStartsequence</param>
        public virtual void Command(string error_type) {
            // Nothing checks the value against NOZerobitdetec or NOStartsequence before it is
            // sent.
            object[] p = new object[] {
                error_type
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Return the FlexRay error type upon which to trigger.
        /// </summary>
        /// <param name="error_type">Allowed values: NOZerobitdetec,NOStartsequence</param>
        public virtual void Query(out string error_type) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // A null reply element gives null, and a non-string element throws
            // InvalidCastException.
            error_type = ((string)(_r[0]));
        }
    }
}
