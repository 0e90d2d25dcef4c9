namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.CCRepetition {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:FRAMe:CCRepetition" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class CCRepetitionClass {

        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, and all members then
        /// throw.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="CCRepetitionClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal CCRepetitionClass(ISource rh) {
            try {
                // A null rh or node surfaces as NullReferenceException, which is caught and leaves
                // _behavior null.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:FRAMe:CCRepetition")).Resource;
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Command operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 serves both Command overloads, since each invokes 0.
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
                // Index 1 is the query syntax used by Query.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Specify the cycle count repetition value, which will be used to calculate the expected cycle counts.
        /// </summary>
        /// <param name="cycle_count_repetition">: Must be an integer value between 0 and 63, or,MINimum,MAXimum,DEFault</param>
        public virtual void Command(int cycle_count_repetition) {
            // The int overload covers 0 to 63, with no range check here, so values such as 64 or
            // -1 are passed on as is.
            object[] p = new object[] {
                cycle_count_repetition
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Specify the cycle count repetition value, which will be used to calculate the expected cycle counts.
        /// </summary>
        /// <param name="cycle_count_repetition">: Must be an integer value between 0 and 63, or,MINimum,MAXimum,DEFault</param>
        public virtual void Command(string cycle_count_repetition) {
            // The string overload carries MINimum, MAXimum or DEFault through the same command
            // index 0.
            object[] p = new object[] {
                cycle_count_repetition
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Return the specified cycle count repetition value, which will be used to calculate the expected cycle counts.
        /// </summary>
        /// <param name="cycle_count_repetition">: Must be an integer value between 0 and 63, or,MINimum,MAXimum,DEFault</param>
        public virtual void Query(out string cycle_count_repetition) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // The reply is read as a string, unlike CCBase which unboxes an int, so the element
            // must be a string or null or the cast throws InvalidCastException.
            cycle_count_repetition = ((string)(_r[0]));
        }
    }
}
