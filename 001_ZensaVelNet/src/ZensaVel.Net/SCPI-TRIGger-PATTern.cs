/*
 * Groups the pattern-trigger CONDition and LOGic wrappers behind two read-only properties. Both
 * children are built in the constructor from the same source, and each resolves its own node. The
 * getters always return those stored instances, so settings such as timeouts made through one
 * property read persist for the next.
 */
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using NodeMessageEventArgs = Keysight.CommandExpert.InstrumentAbstraction.MessageEventArgs;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel
{
    namespace SCPI.TRIGger.PATTern
    {
        public class PATTernClass
        {
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.CONDition.CONDitionClass _CONDitionField;
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.LOGic.LOGicClass _LOGicField;
        
            internal PATTernClass(ISource rh)
            {
                // Each child swallows a NullReferenceException from lookup, so both fields are
                // non-null even when a node is absent. The failure appears only when a child
                // member is called.
                _CONDitionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.CONDition.CONDitionClass(rh);
                _LOGicField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.LOGic.LOGicClass(rh);
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.CONDition.CONDitionClass CONDition
            {
                get
                {
                    return _CONDitionField;
                }
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PATTern.LOGic.LOGicClass LOGic
            {
                get
                {
                    return _LOGicField;
                }
            }
        }
    }
}
