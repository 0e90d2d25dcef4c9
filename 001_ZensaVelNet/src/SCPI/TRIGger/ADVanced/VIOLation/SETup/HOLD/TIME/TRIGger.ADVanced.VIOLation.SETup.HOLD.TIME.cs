using Keysight.CommandExpert.InstrumentAbstraction;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD.TIME {
    
    /// <summary>
    /// Wraps the hold time node. Every Command overload sends exactly one argument through overload
    /// 0, and Query reads through overload 1.
    /// </summary>
    public class TIMEClass {
        
        private IBehavior _behavior;

        /// <summary>
        /// If the lookup throws NullReferenceException, _behavior stays null, and every member
        /// below then throws NullReferenceException.
        /// </summary>
        internal TIMEClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode(@"SCPI", new HierarchyPath(@"TRIGger:ADVanced:VIOLation:SETup:HOLD:TIME")).Resource));
            }        
            catch (System.NullReferenceException ) { 
            }
        }

        /// <summary>
        /// Syntaxes[0] serves overload 0, so this single timeout covers all three Command
        /// overloads.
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
        /// Syntaxes[1] serves overload 1, the one Query uses.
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
        /// This command sets/queries the hold time the data stream needs to remain valid after the
        /// selected clock edge.  This command is for use with setup/hold violation triggering.
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/double time)
        {
            // A bare double, as in Command(2.0), is sent with no units attached.
            object[] args = new object[] {
                    time};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        /// <summary>
        /// This command sets/queries the hold time the data stream needs to remain valid after the
        /// selected clock edge.  This command is for use with setup/hold violation triggering.
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/double time, /*<ValueLabel, 'TimeUnits'>*/string timeUnits)
        {
            // The value and its units combine into one UnitaryValue, so args still holds a single
            // entry.
            object[] args = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(time, timeUnits)};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        /// <summary>
        /// This command sets/queries the hold time the data stream needs to remain valid after the
        /// selected clock edge.  This command is for use with setup/hold violation triggering.
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/string time)
        {
            // The time is passed on as text without parsing here.
            object[] args = new object[] {
                    time};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        /// <summary>
        /// This command sets/queries the hold time the data stream needs to remain valid after the
        /// selected clock edge.  This command is for use with setup/hold violation triggering.
        /// </summary>
        public virtual void Query(out /*<ValueLabel, 'All Calling Commands'>*/double time)
        {
            object[] args = new object[] {
                    };
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/1/*<OverloadId>*/, args);
        // Unboxing needs an exact boxed double. A null result throws NullReferenceException, and
        // any other type throws InvalidCastException.
        time = ((double)(retVal[0]));
        }
    }
}
