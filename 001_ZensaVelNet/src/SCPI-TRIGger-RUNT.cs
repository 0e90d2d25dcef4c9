/*
 * Groups the four RUNT trigger wrappers under one object so callers reach them as properties. The
 * constructor passes the same source to each child, and each child resolves its own node from it.
 * The children are built eagerly, in declaration order, and kept for the object's lifetime. The
 * getters return those same instances every time, so a timeout set through one reference is seen
 * through any other.
 */
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using NodeMessageEventArgs = Keysight.CommandExpert.InstrumentAbstraction.MessageEventArgs;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel
{
    namespace SCPI.TRIGger.RUNT
    {
        public class RUNTClass
        {
            /// <summary>
            /// Type names are written in full. POLarityClass and SOURceClass also exist under
            /// SCPI.TRIGger.PWIDth, and only the namespace separates them.
            /// </summary>
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.POLarity.POLarityClass _POLarityField;
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.QUALified.QUALifiedClass _QUALifiedField;
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.SOURce.SOURceClass _SOURceField;
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.TIME.TIMEClass _TIMEField;
        
            /// <summary>
            /// The POLarity, QUALified and SOURce constructors swallow a NullReferenceException
            /// from lookup, so those children are stored even when their node is absent. A null
            /// check on the property does not detect that.
            /// </summary>
            internal RUNTClass(ISource rh)
            {
                _POLarityField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.POLarity.POLarityClass(rh);
                _QUALifiedField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.QUALified.QUALifiedClass(rh);
                _SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.SOURce.SOURceClass(rh);
                _TIMEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.TIME.TIMEClass(rh);
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.POLarity.POLarityClass POLarity
            {
                get
                {
                    return _POLarityField;
                }
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.QUALified.QUALifiedClass QUALified
            {
                get
                {
                    return _QUALifiedField;
                }
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.SOURce.SOURceClass SOURce
            {
                get
                {
                    return _SOURceField;
                }
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.RUNT.TIME.TIMEClass TIME
            {
                get
                {
                    return _TIMEField;
                }
            }
        }
    }
}
