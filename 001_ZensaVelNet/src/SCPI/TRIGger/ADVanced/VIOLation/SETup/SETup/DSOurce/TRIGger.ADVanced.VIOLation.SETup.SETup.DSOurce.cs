/*
 * Wraps the SCPI node TRIGger:ADVanced:VIOLation:SETup:SETup:DSOurce, whose string value says
 * whether the data setup thresholds are set per channel or for all channels, and exposes the
 * HTHReshold and LTHReshold child nodes. The constructor resolves its own node into _behavior and
 * then builds both children from the same source, and each child looks up its own node. Command
 * sends through overload 0 and Query reads through overload 1, the same indices into Syntaxes that
 * CommandTimeout and QueryTimeout use.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.DSOurce {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.DSOurce.HTHReshold;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.DSOurce.LTHReshold;
    
    public class DSOurceClass {
        
        private IBehavior _behavior;
        
        private HTHResholdClass _HTHResholdField;
        
        private LTHResholdClass _LTHResholdField;
        
        internal DSOurceClass(ISource rh) {
            try {
                // If this throws NullReferenceException, the catch leaves _behavior null, and
                // later timeout, Command or Query calls fail with that exception.
                _behavior = ((IBehavior)(rh.GetNode(@"SCPI", new HierarchyPath(@"TRIGger:ADVanced:VIOLation:SETup:SETup:DSOurce")).Resource));
            }        
            catch (System.NullReferenceException ) { 
            }
            // The children are created whether or not the lookup above succeeded, because each one
            // does its own independent lookup.
            _HTHResholdField = new HTHResholdClass(rh);
            _LTHResholdField = new LTHResholdClass(rh);
        }

        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
    
        /// <summary>
        /// Returns the instance created in the constructor, never a new one.
        /// </summary>
        public virtual HTHResholdClass HTHReshold {
            get {
                return _HTHResholdField;
            }
        }
    
        public virtual LTHResholdClass LTHReshold {
            get {
                return _LTHResholdField;
            }
        }
    
        /// <summary>
        /// This command sets/queries whether or not the user-defined setup thresholds for the data signal
        /// are defined by each channel or are defined by all channels. This command syncs the group
        /// threshold level with the single threshold level on all other channels.
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/string dsource)
        {
            object[] args = new object[] {
                    dsource};
        // The returned array is ignored; a command yields nothing to the caller.
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        public virtual void Query(out /*<ValueLabel, 'Return'>*/string dsource)
        {
            object[] args = new object[] {
                    };
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/1/*<OverloadId>*/, args);
        // The cast of the first element throws InvalidCastException if the instrument layer
        // returns a non-string value.
        dsource = ((string)(retVal[0]));
        }
    }
}
