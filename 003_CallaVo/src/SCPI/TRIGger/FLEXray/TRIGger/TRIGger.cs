namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.TRIGger {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:TRIGger" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class TRIGgerClass {

        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, and all members then
        /// throw.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="TRIGgerClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal TRIGgerClass(ISource rh) {
            try {
                // A null rh or node surfaces here as NullReferenceException, which is caught and
                // leaves _behavior null.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:TRIGger")).Resource;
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
        /// Specify when to trigger on the specified FlexRay source.
        /// </summary>
        /// <param name="condition">Allowed values: STARtofframe,STNormal,STSTArtup,STSYnframe,STNSTArtup,STNSYnc,STNNUL,STSTNdsyn,STALL</param>
        public virtual void Command(string condition) {
            // The condition string is passed through unchecked, so null or an unlisted value is
            // not rejected here.
            object[] p = new object[] {
                condition
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Specify when to trigger on the specified FlexRay source.
        /// </summary>
        /// <param name="condition">Allowed values: STARtofframe,STNormal,STSTArtup,STSYnframe,STNSTArtup,STNSYnc,STNNUL,STSTNdsyn,STALL</param>
        public virtual void Query(out string condition) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // A reference cast, so a null reply element gives null and a non-string element throws
            // InvalidCastException.
            condition = ((string)(_r[0]));
        }
    }
}
