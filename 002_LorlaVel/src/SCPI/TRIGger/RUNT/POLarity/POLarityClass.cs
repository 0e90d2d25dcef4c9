namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.POLarity {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for TRIGger:RUNT:POLarity, with one keyword in and one out.
    /// </summary>
    public class POLarityClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If the node lookup fails, _behavior remains null and the first member access throws.
        /// </summary>
        internal POLarityClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:RUNT:POLarity", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 is the syntax Command invokes.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Index 1 is the syntax Query invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the polarity for Runt triggers. The polarity is the opposite of the last edge of the pulse. LField Values: NEGative | POSitive | EITHER
        /// </summary>
        public virtual void Command(string polarity) {
            // NEGative, POSitive or EITHER is passed as given, without validation here.
            object[] arguments = new object[] {
                    polarity};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the polarity for Runt triggers. The polarity is the opposite of the last edge of the pulse. LField Values: NEGative | POSitive | EITHER
        /// </summary>
        public virtual void Query(out string polarity) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // The result must be a string or null, or InvalidCastException is thrown.
            polarity = ((string)(results[0]));
        }
    }
}
