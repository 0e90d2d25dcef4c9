namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.AUTosetup {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:AUTosetup" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class AUTosetupClass {

        /// <summary>
        /// Stays null if the lookup in the constructor throws NullReferenceException, and every
        /// member below then throws on use.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="AUTosetupClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal AUTosetupClass(ISource rh) {
            try {
                // A null rh or a null node from GetNode raises NullReferenceException here, which
                // is caught so construction still completes.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:AUTosetup")).Resource;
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
        /// Program the FlexRay symbol or sequence of symbols used as the pattern to search for when setting FlexRay trigger conditions automatically
        /// </summary>
        public virtual void Command() {
            // Empty array because this command sends no parameters.
            object[] p = new object[0];
            // Index 0 is the command syntax, the same index CommandTimeout reads from Syntaxes.
            _behavior.Invoke(/* Command */ 0, p);
        }
    }
}
