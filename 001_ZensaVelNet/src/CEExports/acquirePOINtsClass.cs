/*
 * Groups the three ACQuire:POINts child wrappers under one object and has no instrument node of
 * its own. The constructor passes the same source to each child, and each child resolves its own
 * path.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts {
    /// <summary>
    /// Query the acquired memory depth.
    /// </summary>
    public class POINtsClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.ANALog.ANALogClass _ANALogField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.AUTO.AUTOClass _AUTOField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.DIGital.DIGitalClass _DIGitalField;
        
        /// <summary>
        /// Children are built in declaration order. An exception escaping any child constructor,
        /// such as an InvalidCastException from its lookup, aborts this constructor.
        /// </summary>
        internal POINtsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ANALogField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.ANALog.ANALogClass(rh);
            this._AUTOField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.AUTO.AUTOClass(rh);
            this._DIGitalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.DIGital.DIGitalClass(rh);
        }
        
        /// <summary>
        /// The getters return the instances made in the constructor, so repeated reads give the
        /// same object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.ANALog.ANALogClass ANALog {
            get {
                return this._ANALogField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.AUTO.AUTOClass AUTO {
            get {
                return this._AUTOField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.DIGital.DIGitalClass DIGital {
            get {
                return this._DIGitalField;
            }
        }
    }
}
