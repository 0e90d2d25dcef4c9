namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.AUToset {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:EVENt:AUToset" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class AUTosetClass {

        /// <summary>
        /// Stays null if the lookup in the constructor throws NullReferenceException, and every
        /// member then throws on use.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="AUTosetClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal AUTosetClass(ISource rh) {
            try {
                // A null rh or a null node from GetNode raises NullReferenceException here, which
                // is caught so construction still completes.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:EVENt:AUToset")).Resource;
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Command operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Configure the FlexRay trigger conditions automatically using an event  that occurs in the normal FlexRay data stream being displayed.
        /// </summary>
        public virtual void Command() {
            // Empty array because this command takes no parameters.
            object[] p = new object[0];
            // Index 0 is the command syntax, the same index CommandTimeout reads.
            _behavior.Invoke(/* Command */ 0, p);
        }
    }
}
