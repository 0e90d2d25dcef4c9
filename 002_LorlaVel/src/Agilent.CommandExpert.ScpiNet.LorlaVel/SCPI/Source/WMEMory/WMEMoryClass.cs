/*
 * Groups the eight WMEMory child nodes under one object. The constructor builds every child from
 * the same source, each child resolves its own node path, and the read-only accessors hand back
 * those instances. Callers reach commands through chains such as DISPlay.Command(1, true).
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory
{
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.Compatibility;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentEvents;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using ModelTreeInterface;

    public class WMEMoryClass
    {
        /// <summary>
        /// Each child field is assigned only in the constructor, so an accessor returns the same
        /// instance for the life of this object.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.CLEar.CLEarClass _CLEarField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.DISPlay.DISPlayClass _DISPlayField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.LABel.LABelClass _LABelField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.SAVE.SAVEClass _SAVEField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.SKEW.SKEWClass _SKEWField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YOFFset.YOFFsetClass _YOFFsetField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YRANge.YRANgeClass _YRANgeField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YSCale.YSCaleClass _YSCaleField;

        /// <summary>
        /// Initializes a new instance of the WMEMoryClass class.
        /// </summary>
        /// <param name="rh">
        /// The parent of this node.
        /// </param>
        internal WMEMoryClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // Children are built eagerly, in this order. A child whose node lookup hits
            // NullReferenceException is still constructed, with a null behavior, so a missing node
            // surfaces only when one of its members is used. Any other exception from a child
            // constructor aborts construction of the remaining children.
            this._CLEarField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.CLEar.CLEarClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.DISPlay.DISPlayClass(rh);
            this._LABelField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.LABel.LABelClass(rh);
            this._SAVEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.SAVE.SAVEClass(rh);
            this._SKEWField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.SKEW.SKEWClass(rh);
            this._YOFFsetField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YOFFset.YOFFsetClass(rh);
            this._YRANgeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YRANge.YRANgeClass(rh);
            this._YSCaleField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YSCale.YSCaleClass(rh);
        }

        #region Child Accessors
        /// <summary>
        /// Returns the instance built in the constructor. It is never null, since the field is set
        /// there with new and not changed afterwards.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.CLEar.CLEarClass CLEar
        {
            get
            {
                return this._CLEarField;
            }
        }

        /// <summary>
        /// All children receive the same rh, and each asks it for a node under "SCPI" with its own
        /// path, such as WMEMory:DISPlay here.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.DISPlay.DISPlayClass DISPlay
        {
            get
            {
                return this._DISPlayField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.LABel.LABelClass LABel
        {
            get
            {
                return this._LABelField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.SAVE.SAVEClass SAVE
        {
            get
            {
                return this._SAVEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.SKEW.SKEWClass SKEW
        {
            get
            {
                return this._SKEWField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YOFFset.YOFFsetClass YOFFset
        {
            get
            {
                return this._YOFFsetField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YRANge.YRANgeClass YRANge
        {
            get
            {
                return this._YRANgeField;
            }
        }

        /// <summary>
        /// The last of the eight accessors. Like the others it performs no lookup of its own, only
        /// returning the stored field.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.YSCale.YSCaleClass YSCale
        {
            get
            {
                return this._YSCaleField;
            }
        }
        #endregion
    }
}
