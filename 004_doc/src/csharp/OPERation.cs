/*
 * Groups the three STATus:OPERation wrappers, for condition, enable and event, under one object.
 * The constructor builds each of them once on the shared source, and the properties hand back
 * those same instances for the life of this object.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation
{
    public class OPERationClass
    {
    #region Fields
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.CONDition.CONDitionClass _CONDitionField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.ENABle.ENABleClass _ENABleField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.EVENt.EVENtClass _EVENtField;
    #endregion //Fields

        /// <summary>
        /// Each of these children catches a NullReferenceException from its own node lookup, so one
        /// missing node does not stop the others from being built; the error shows up only when
        /// that child is used.
        /// </summary>
        internal OPERationClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            this._CONDitionField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.CONDition.CONDitionClass(rh);
            this._ENABleField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.ENABle.ENABleClass(rh);
            this._EVENtField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.EVENt.EVENtClass(rh);
        }

        /// <summary>
        /// The getters are virtual, so a subclass may override them; as written they return the
        /// stored field and never build or replace a child.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.CONDition.CONDitionClass CONDition
        {
            get
            {
                return this._CONDitionField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.ENABle.ENABleClass ENABle
        {
            get
            {
                return this._ENABleField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.EVENt.EVENtClass EVENt
        {
            get
            {
                return this._EVENtField;
            }
        }
    }
}
