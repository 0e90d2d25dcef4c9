using Keysight.CommandExpert.InstrumentAbstraction;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.CSOurce.LEVel {
    
    /// <summary>
    /// Wraps the setup clock-level node. All three Command overloads send overload 0 with two
    /// arguments, selector then level, and differ only in the type of the level.
    /// </summary>
    public class LEVelClass {
        
        private IBehavior _behavior;

        /// <summary>
        /// If the lookup throws NullReferenceException, _behavior stays null, and every member
        /// below then throws NullReferenceException.
        /// </summary>
        internal LEVelClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode(@"SCPI", new HierarchyPath(@"TRIGger:ADVanced:VIOLation:SETup:SETup:CSOurce:LEVel")).Resource));
            }        
            catch (System.NullReferenceException ) { 
            }
        }

        /// <summary>
        /// Syntaxes[0] is shared through overload 0 by all three Command overloads.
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
        /// Syntaxes[1] pairs with overload 1, which Query uses.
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
        /// This command sets/queries the threshold level on the clock signal channel, to distinguish high
        /// and low states.  This command syncs the single channel threshold level with the threshold
        /// levels of all channels in the channel group. 
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/string @string, double level)
        {
            // Invoke reads the array by position, so the selector must precede the level.
            object[] args = new object[] {
                    @string, 
                    level};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        /// <summary>
        /// This command sets/queries the threshold level on the clock signal channel, to distinguish high
        /// and low states.  This command syncs the single channel threshold level with the threshold
        /// levels of all channels in the channel group. 
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/string @string, /*<ValueLabel, 'Level'>*/double level, 
                /*<ValueLabel, 'LevelUnits'>*/string levelUnits)
        {
            // The level and its units form one UnitaryValue, which keeps the array at two entries
            // rather than three.
            object[] args = new object[] {
                    @string, 
                    new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits)};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        /// <summary>
        /// This command sets/queries the threshold level on the clock signal channel, to distinguish high
        /// and low states.  This command syncs the single channel threshold level with the threshold
        /// levels of all channels in the channel group. 
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/string @string, string level)
        {
            // The level text is forwarded without parsing.
            object[] args = new object[] {
                    @string, 
                    level};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        /// <summary>
        /// This command sets/queries the threshold level on the clock signal channel, to distinguish high
        /// and low states.  This command syncs the single channel threshold level with the threshold
        /// levels of all channels in the channel group. 
        /// </summary>
        public virtual void Query(/*<ValueLabel, 'All Calling Commands'>*/string @string, out /*<ValueLabel, 'Level'>*/double level)
        {
            // Only the selector is sent, and the level arrives as the first result.
            object[] args = new object[] {
                    @string};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/1/*<OverloadId>*/, args);
        // Unboxing requires an exact boxed double. A null result throws NullReferenceException,
        // and any other type throws InvalidCastException.
        level = ((double)(retVal[0]));
        }
    }
}
