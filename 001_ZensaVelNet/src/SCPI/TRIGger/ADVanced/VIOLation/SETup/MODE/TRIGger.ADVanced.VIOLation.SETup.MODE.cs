/*
 * Wraps the SCPI node TRIGger:ADVanced:VIOLation:SETup:MODE, sending a mode string or reading the
 * current one back. _behavior is resolved once in the constructor, and every later member goes
 * through it. Overload and syntax index 0 serve the command form and index 1 the query form, so
 * each timeout property pairs with the method that uses the same index.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.MODE {
    
    public class MODEClass {
        
        private IBehavior _behavior;

        internal MODEClass(ISource rh) {
            try {
                // A NullReferenceException here is swallowed and leaves _behavior null, so the
                // timeouts, Command and Query all throw later.
                _behavior = ((IBehavior)(rh.GetNode(@"SCPI", new HierarchyPath(@"TRIGger:ADVanced:VIOLation:SETup:MODE")).Resource));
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
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
    
        /// <summary>
        /// This command sets/queries the method for analyzing the timing between the data signal and the
        /// clock edge prior to triggering when setup/hold violations are detected.
        /// </summary>
        public virtual void Command(/*<ValueLabel, 'All Calling Commands'>*/string mode)
        {
            object[] args = new object[] {
                    mode};
        // The array Invoke returns is not read, so any reply to the command is ignored.
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/0/*<OverloadId>*/, args);
        }

        public virtual void Query(out /*<ValueLabel, 'Return'>*/string mode)
        {
            object[] args = new object[] {
                    };
        object[] retVal = _behavior.Invoke(/*<OverloadId>*/1/*<OverloadId>*/, args);
        // Only the first result element is used; the cast throws InvalidCastException for a
        // non-string value, and a null element yields a null mode.
        mode = ((string)(retVal[0]));
        }
    }
}
