/*
 * Groups the sample-rate wrappers for the analog and digital paths under one object that has no
 * SCPI behavior of its own. The constructor passes the same source to both children; each looks up
 * its own node and builds its own AUTO child. The two properties hand back those same instances
 * for the object's lifetime.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe {
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the nodes containing ACQuire:SRATe.
    /// </summary>
    public class SRATeClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.ANALog.ANALogClass _ANALogField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.DIGital.DIGitalClass _DIGitalField;
        
        /// <summary>
        /// Order does not matter here, because each child resolves its node from rh independently
        /// of the other.
        /// </summary>
        internal SRATeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ANALogField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.ANALog.ANALogClass(rh);
            this._DIGitalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.DIGital.DIGitalClass(rh);
        }
        
        /// <summary>
        /// Invocation class ANALog
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.ANALog.ANALogClass ANALog {
            get {
                return this._ANALogField;
            }
        }
        
        /// <summary>
        /// Invocation class DIGital
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.DIGital.DIGitalClass DIGital {
            get {
                return this._DIGitalField;
            }
        }
    }
}
