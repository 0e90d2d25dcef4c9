/*
 * Represents the TRIGger:TV level of the ZensaVel SCPI tree: the constructor builds the STANdard
 * and UDTV children from one source, and two read-only properties hand them out.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for TRIGger:TV
    /// </summary>
    public class TVClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.STANdard.STANdardClass _STANdardField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.UDTVClass _UDTVField;
        
        /// <summary>
        /// Both children get the same rh and are built in this order; if STANdardClass throws,
        /// UDTVClass is never constructed and no TVClass is returned.
        /// </summary>
        internal TVClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._STANdardField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.STANdard.STANdardClass(rh);
            this._UDTVField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.UDTVClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.STANdard.STANdardClass STANdard {
            get {
                return this._STANdardField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.UDTVClass UDTV {
            get {
                return this._UDTVField;
            }
        }
    }
}
