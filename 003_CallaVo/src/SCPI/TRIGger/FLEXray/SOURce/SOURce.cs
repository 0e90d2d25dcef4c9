namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.SOURce {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:SOURce" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class SOURceClass {

        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, and every member then
        /// throws on use.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="SOURceClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal SOURceClass(ISource rh) {
            try {
                // A null rh or node raises NullReferenceException here, which is swallowed.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:SOURce")).Resource;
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
        /// Select the oscilloscope input to use as a source for the FlexRay data.  This determines which input to trigger on.
        /// </summary>
        /// <param name="source">Allowed values: CHANnel&lt;n&gt;,EXTernal,LINE</param>
        public virtual void Command(string source) {
            // The string is sent as given, so the caller supplies the channel number in place of
            // <n>, and nothing here validates it.
            object[] p = new object[] {
                source
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Select the oscilloscope input to use as a source for the FlexRay data.  This determines which input to trigger on.
        /// </summary>
        /// <param name="source">Allowed values: CHANnel&lt;n&gt;,EXTernal,LINE</param>
        public virtual void Query(out string source) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // A null reply element gives null, and a non-string element throws
            // InvalidCastException.
            source = ((string)(_r[0]));
        }
    }
}
