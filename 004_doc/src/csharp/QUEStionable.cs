/*
 * Groups the three STATus:QUEStionable wrappers, for condition, enable and event, under one
 * object. The constructor builds them once from the shared source, and the properties return those
 * same instances for every read.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable
{
    public class QUEStionableClass
    {
    #region Fields
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.CONDition.CONDitionClass _CONDitionField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.ENABle.ENABleClass _ENABleField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.EVENt.EVENtClass _EVENtField;
    #endregion //Fields

        /// <summary>
        /// All three children receive the same rh; the condition child keeps a null behavior if its
        /// lookup throws NullReferenceException, and in that case only its later calls fail.
        /// </summary>
        internal QUEStionableClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            this._CONDitionField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.CONDition.CONDitionClass(rh);
            this._ENABleField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.ENABle.ENABleClass(rh);
            this._EVENtField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.EVENt.EVENtClass(rh);
        }

        /// <summary>
        /// The getter is virtual and returns the field set in the constructor; no lookup happens on
        /// read.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.CONDition.CONDitionClass CONDition
        {
            get
            {
                return this._CONDitionField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.ENABle.ENABleClass ENABle
        {
            get
            {
                return this._ENABleField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.EVENt.EVENtClass EVENt
        {
            get
            {
                return this._EVENtField;
            }
        }
    }
}
