namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.QUALifier {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for TRIGger:RUNT:QUALifier. It is a different type from the PATTern qualifier class
    /// of the same name, told apart only by namespace.
    /// </summary>
    public class QUALifierClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and _behavior stays null until first use.
        /// </summary>
        internal QUALifierClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:RUNT:QUALifier", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 matches Invoke(0) in Command.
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
        /// Index 1 matches Invoke(1) in Query.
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
        /// Determines how the oscilloscope qualifies a runt to cause a trigger. The runt is qualified by time in which the runt width must be either less than, greater than, or between the specified values. For a positive runt, the sign of the LESSthan, GREaterthan, and RANGe limits are reversed internally. LField Values: LESSthan | GREaterthan | RANGe
        /// </summary>
        public virtual void Command(string qualifier) {
            // The keyword is sent unchecked; the summary lists LESSthan, GREaterthan and RANGe.
            object[] arguments = new object[] {
                    qualifier};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Determines how the oscilloscope qualifies a runt to cause a trigger. The runt is qualified by time in which the runt width must be either less than, greater than, or between the specified values. For a positive runt, the sign of the LESSthan, GREaterthan, and RANGe limits are reversed internally. LField Values: LESSthan | GREaterthan | RANGe
        /// </summary>
        public virtual void Query(out string qualifier) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // The result must be a string or null, or the cast throws.
            qualifier = ((string)(results[0]));
        }
    }
}
