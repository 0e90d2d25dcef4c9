/*
 * Groups the status wrappers OPERation, QUEStionable and PRESet under one object. They are built
 * once from the shared source, and the properties return them unchanged on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus
{
    public class STATusClass
    {
    #region Fields
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.OPERationClass _OPERationField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.QUEStionableClass _QUEStionableField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.PRESet.PRESetClass _PRESetField;
    #endregion //Fields

        /// <summary>
        /// Built in the order OPERation, QUEStionable, PRESet, and an exception from any of them
        /// leaves the rest unbuilt. The condition, enable and event wrappers under OPERation catch
        /// a NullReferenceException from their own node lookups, so a missing node there does not
        /// make this constructor throw.
        /// </summary>
        internal STATusClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            this._OPERationField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.OPERationClass(rh);
            this._QUEStionableField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.QUEStionableClass(rh);
            this._PRESetField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.PRESet.PRESetClass(rh);
        }

        /// <summary>
        /// Returns the same instance on every read; its children are reached as
        /// OPERation.CONDition, OPERation.ENABle and OPERation.EVENt.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.OPERation.OPERationClass OPERation
        {
            get
            {
                return this._OPERationField;
            }
        }

        /// <summary>
        /// Virtual getter over the field set in the constructor; no lookup or construction happens
        /// here.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.QUEStionableClass QUEStionable
        {
            get
            {
                return this._QUEStionableField;
            }
        }

        /// <summary>
        /// The field is assigned from new in the constructor, so without an override this never
        /// returns null.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.PRESet.PRESetClass PRESet
        {
            get
            {
                return this._PRESetField;
            }
        }
    }
}
