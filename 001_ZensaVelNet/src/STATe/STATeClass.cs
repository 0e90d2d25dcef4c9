namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe
{
    
    
    /// <summary>
    /// STATeClass based on a SCPI 'Branch' node.
    /// </summary>
    public class STATeClass
    {
        
        /// <summary>
        /// CLOCk subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.CLOCk.CLOCkClass _CLOCkField;
        
        /// <summary>
        /// LOGic subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.LOGic.LOGicClass _LOGicField;
        
        /// <summary>
        /// LTYPe subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.LTYPe.LTYPeClass _LTYPeField;
        
        /// <summary>
        /// SLOPe subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.SLOPe.SLOPeClass _SLOPeField;
        
        /// <summary>
        /// STATeClass Constructor
        /// </summary>
        /// <param name="rh">
        /// ISource interface to SCPI hierarchy
        /// </param>
        internal STATeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // This is a branch node with no behavior of its own; it only creates its four children
            // from the same rh, and each child resolves its own TRIGger:STATe path.
            this._CLOCkField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.CLOCk.CLOCkClass(rh);
            this._LOGicField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.LOGic.LOGicClass(rh);
            this._LTYPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.LTYPe.LTYPeClass(rh);
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.SLOPe.SLOPeClass(rh);
        }
        
        /// <summary>
        /// CLOCk Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.CLOCk.CLOCkClass CLOCk
        {
            // Returns the instance created in the constructor, so repeated access yields the same
            // object and any timeout settings made on it stay in place.
            get
            {
                return this._CLOCkField;
            }
        }
        
        /// <summary>
        /// LOGic Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.LOGic.LOGicClass LOGic
        {
            get
            {
                return this._LOGicField;
            }
        }
        
        /// <summary>
        /// LTYPe Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.LTYPe.LTYPeClass LTYPe
        {
            get
            {
                return this._LTYPeField;
            }
        }
        
        /// <summary>
        /// SLOPe Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.SLOPe.SLOPeClass SLOPe
        {
            get
            {
                return this._SLOPeField;
            }
        }
    }
}
