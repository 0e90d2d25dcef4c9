namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.CHANnel {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:CHANnel" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class CHANnelClass {

        /// <summary>
        /// Null when the constructor's lookup threw NullReferenceException, and members then throw
        /// on use.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="CHANnelClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal CHANnelClass(ISource rh) {
            try {
                // A NullReferenceException from a null rh or node is caught, so the object exists
                // without a behavior.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:CHANnel")).Resource;
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Command operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax, the same index Command passes to Invoke.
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
                // Index 1 is the query syntax, matching the Invoke call in Query.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Select the FlexRay data channel (A or B).
        /// </summary>
        /// <param name="channel">Allowed values: A,B,AB</param>
        public virtual void Command(string channel) {
            // The string is passed through unchecked, so null or a value other than A, B or AB is
            // not rejected here.
            object[] p = new object[] {
                channel
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Select the FlexRay data channel (A or B).
        /// </summary>
        /// <param name="channel">Allowed values: A,B,AB</param>
        public virtual void Query(out string channel) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // A reference cast, so a null reply element gives null and any non-string element
            // throws InvalidCastException.
            channel = ((string)(_r[0]));
        }
    }
}
