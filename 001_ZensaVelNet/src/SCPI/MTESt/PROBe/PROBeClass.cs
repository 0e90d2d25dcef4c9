namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.PROBe {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : PROBe</para>
    ///<para>Command           : :MTESt:PROBe:IMPedance?</para>
    ///<para>Help              : Use this query to determine if the current
    /// channel has an attached probe that can control
    /// output impedance (fundamental mode only).</para>
    ///<para>Note              : Note: The command always uses channel1.</para>
    ///<para>Full Command Tree : :MTESt:PROBe</para>
    ///</summary>
    public class PROBeClass {
        
        /// <summary>
        /// This node has no behavior of its own, and so no timeouts; it only holds the IMPedance
        /// child.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.PROBe.IMPedance.IMPedanceClass _IMPedanceField;
        
        internal PROBeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The child runs and swallows its own lookup, so a missing node does not fail this
            // constructor.
            this._IMPedanceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.PROBe.IMPedance.IMPedanceClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.PROBe.IMPedance.IMPedanceClass IMPedance {
            get {
                return this._IMPedanceField;
            }
        }
    }
}
