/*
 * Groups the advanced TV trigger commands into three children, MODE, STV and UDTV, each built once
 * in the constructor from the same ISource and returned unchanged by its getter. MODE sets and
 * queries the mode as a string through its own node, while STV and UDTV only pass the source on to
 * further command nodes.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV {
    public class TVClass {
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.MODE.MODEClass _MODEField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.STVClass _STVField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.UDTVClass _UDTVField;
        
        /// <summary>
        /// All three children are created eagerly, so each node lookup runs when this object is
        /// built, not on first access.
        /// </summary>
        internal TVClass(ISource rh) {
            this._MODEField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.MODE.MODEClass(rh);
            this._STVField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.STVClass(rh);
            this._UDTVField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.UDTVClass(rh);
        }
        
        /// <summary>
        /// Returns the same instance on every call, so a timeout set through it is still in place
        /// on later calls.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.STVClass STV {
            get {
                return this._STVField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.UDTVClass UDTV {
            get {
                return this._UDTVField;
            }
        }
    }
}
