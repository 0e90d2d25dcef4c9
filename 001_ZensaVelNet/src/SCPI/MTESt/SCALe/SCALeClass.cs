/*
 * Groups the MTESt:SCALe sub-wrappers under one object and has no behavior node of its own, so it
 * offers no command, query or timeout. The constructor passes the same source to five child
 * wrappers, and the read-only properties return those instances. BINDClass, shown above, binds its
 * own node from that source.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : SCALe</para>
    ///<para>Command           : :MTESt:SCALe:BIND
    /// &lt;boolean&gt;</para>
    ///<para>Help              : This commands sets the scale mode to relative
    /// or absolute.</para>
    ///<para>Full Command Tree : :MTESt:SCALe</para>
    ///</summary>
    public class SCALeClass {
        
        /// <summary>
        /// Each field is set once in the constructor and never reassigned, so all callers share one
        /// child per SCALeClass.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.BIND.BINDClass _BINDField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.X1.X1Class _X1Field;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.XDELta.XDELtaClass _XDELtaField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.Y1.Y1Class _Y1Field;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.Y2.Y2Class _Y2Field;
        
        /// <summary>
        /// Nothing here catches exceptions, so one escaping any child constructor propagates out of
        /// this one and no SCALeClass is returned.
        /// </summary>
        internal SCALeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BINDField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.BIND.BINDClass(rh);
            this._X1Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.X1.X1Class(rh);
            this._XDELtaField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.XDELta.XDELtaClass(rh);
            this._Y1Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.Y1.Y1Class(rh);
            this._Y2Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.Y2.Y2Class(rh);
        }
        
        /// <summary>
        /// Returns the cached BINDClass, so every access through this property reaches the same
        /// wrapper and behavior node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.BIND.BINDClass BIND {
            get {
                return this._BINDField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.X1.X1Class X1 {
            get {
                return this._X1Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.XDELta.XDELtaClass XDELta {
            get {
                return this._XDELtaField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.Y1.Y1Class Y1 {
            get {
                return this._Y1Field;
            }
        }
        
        /// <summary>
        /// Like the other properties this has only a getter, so replacing a child means changing
        /// the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.Y2.Y2Class Y2 {
            get {
                return this._Y2Field;
            }
        }
    }
}
