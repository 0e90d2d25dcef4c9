/*
 * Wraps the SCPI node TRIGger:ADVanced:VIOLation:SETup:SETup:CSOurce, whose string value says
 * whether the clock setup thresholds are set per channel or for all channels, and exposes its EDGE
 * and LEVel child nodes. The constructor first resolves its own node into _behavior, then builds
 * both children from the same source, and each child resolves its own node. Command and Query go
 * through _behavior with overloads 0 and 1, matching Syntaxes[0] and Syntaxes[1], which the
 * timeout properties use.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.CSOurce {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.CSOurce.EDGE;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.CSOurce.LEVel;
    
    public class CSOurceClass {
        
        private IBehavior _behavior;
        
        private EDGEClass _EDGEField;
        
        private LEVelClass _LEVelField;
        
        internal CSOurceClass(ISource rh) {
            try {
                // A NullReferenceException from this lookup is swallowed, leaving _behavior null
                // for the timeouts, Command and Query.
                _behavior = ((IBehavior)(rh.GetNode(@"SCPI", new HierarchyPath(@"TRIGger:ADVanced:VIOLation:SETup:SETup:CSOurce")).Resource));
            }        
            catch (System.NullReferenceException ) { 
            }
            // The children are built even when the lookup above failed, so EDGE and LEVel can
            // still work while this class's own members throw.
            _EDGEField = new EDGEClass(rh);
            _LEVelField = new LEVelClass(rh);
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
        /// Returns the single instance made in the constructor; every call yields the same object.
        /// </summary>
        public virtual EDGEClass EDGE {
            get {
                return _EDGEField;
            }
        }
    
        public virtual LEVelClass LEVel {
            get {
                return _LEVelField;
            }
        }
    
        /// <summary>
        /// This command sets/queries whether the user-defined setup thresholds for the clock signal are
        /// defined by each channel or are defined by all channels. 
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/string csource)
        {
            object[] args = new object[] {
                    csource};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        public virtual void Query(out /*<ValueLabel, 'Return'>*/string csource)
        {
            object[] args = new object[] {
                    };
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/1/*<OverloadId>*/, args);
        // Reads only the first result element; the cast throws InvalidCastException for any value
        // that is not a string.
        csource = ((string)(retVal[0]));
        }
    }
}
