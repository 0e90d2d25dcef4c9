namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.TYPE {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:EVENt:TYPE" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class TYPEClass {

        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, and members then throw on
        /// use.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="TYPEClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal TYPEClass(ISource rh) {
            try {
                // A null rh or node raises NullReferenceException here, which is caught.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:EVENt:TYPE")).Resource;
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Command operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] pairs with Command's Invoke index 0.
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
                // Syntaxes[1] pairs with Query's Invoke index 1.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Select the FlexRay event type to use as a trigger
        /// </summary>
        /// <param name="event">Allowed values: FSTArt,FENDofframe,BOStart,RISingedge,FALLingedge,BOUNdary,ERRor</param>
        public virtual void Command(string @event) {
            // The @ prefix is needed because event is a C# keyword, and the value is sent without
            // being checked against the listed event types.
            object[] p = new object[] {
                @event
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Return the FlexRay event type currently selected to use as a trigger
        /// </summary>
        /// <param name="event">Allowed values: FSTArt,FENDofframe,BOStart,RISingedge,FALLingedge,BOUNdary,ERRor</param>
        public virtual void Query(out string @event) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // A null reply element gives null, and a non-string element throws
            // InvalidCastException.
            @event = ((string)(_r[0]));
        }
    }
}
