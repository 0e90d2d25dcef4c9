/*
 * Wraps the SCPI node TRIGger:ADVanced:VIOLation:SETup:SETup:CSOurce:EDGE, so callers can set the
 * clock edge as a string or query it back. One behavior object is resolved in the constructor and
 * shared by all members. Command uses overload 0 and Query uses overload 1, matching the Syntaxes
 * entries that the two timeout properties read and write.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.CSOurce.EDGE {
    
    public class EDGEClass {
        
        private IBehavior _behavior;

        internal EDGEClass(ISource rh) {
            try {
                // If this lookup throws NullReferenceException, it is caught and _behavior remains
                // null, so any later use of this object fails with that exception.
                _behavior = ((IBehavior)(rh.GetNode(@"SCPI", new HierarchyPath(@"TRIGger:ADVanced:VIOLation:SETup:SETup:CSOurce:EDGE")).Resource));
            }        
            catch (System.NullReferenceException ) { 
            }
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
                // Index 1 matches the overload Query invokes, so this timeout governs the query
                // form.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
    
        /// <summary>
        /// This command sets/queries the specified edge that the clock signal must make to acquire the
        /// data signal.
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/string edge)
        {
            object[] args = new object[] {
                    edge};
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        public virtual void Query(out /*<ValueLabel, 'Return'>*/string edge)
        {
            object[] args = new object[] {
                    };
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/1/*<OverloadId>*/, args);
        // The first element of Invoke's result is cast directly; a non-string value throws
        // InvalidCastException.
        edge = ((string)(retVal[0]));
        }
    }
}
