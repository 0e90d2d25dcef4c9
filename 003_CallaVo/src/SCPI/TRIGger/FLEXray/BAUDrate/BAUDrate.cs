namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.BAUDrate {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:BAUDrate" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class BAUDrateClass {

        /// <summary>
        /// Null if the lookup in the constructor threw NullReferenceException, and all members then
        /// throw on use.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="BAUDrateClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal BAUDrateClass(ISource rh) {
            try {
                // A null rh or null node surfaces here as NullReferenceException, which is
                // swallowed and leaves _behavior null.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:BAUDrate")).Resource;
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Command operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] belongs to Command, which passes index 0 to Invoke, so the two
                // indexes must stay in step.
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
                // Syntaxes[1] belongs to Query, which passes index 1 to Invoke.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Select the baud rate to use when setting up FlexRay trigger conditions.
        /// </summary>
        /// <param name="baudrate">Allowed values: RATE2M,RATE5M,RATE10M</param>
        public virtual void Command(int baudrate) {
            // The int is boxed into the array as given, and nothing here checks it against the
            // listed values.
            object[] p = new object[] {
                baudrate
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Select the baud rate to use when setting up FlexRay trigger conditions.
        /// </summary>
        /// <param name="baudrate">Allowed values: RATE2M,RATE5M,RATE10M</param>
        public virtual void Query(out int baudrate) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // An unboxing cast, so it throws InvalidCastException unless the first reply element
            // is a boxed int, and NullReferenceException if it is null.
            baudrate = ((int)(_r[0]));
        }
    }
}
