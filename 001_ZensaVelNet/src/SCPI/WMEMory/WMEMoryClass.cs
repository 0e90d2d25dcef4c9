/*
 * Groups the WMEMory subcommands behind one object. The constructor builds all eight child
 * wrappers eagerly from the same source, and each child resolves its own behavior node. Each
 * property hands back that single stored instance, so settings such as timeouts made through a
 * property persist across reads. A child whose lookup failed is still constructed and returned;
 * the failure only shows when one of its members is used.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory
{
    /// <summary>
    /// Class WMEMory providing external access to SCPI command WMEMory
    /// </summary>
    public class WMEMoryClass
    {
        /// <summary>
        /// These null initializers are overwritten in the constructor, so none of the eight fields
        /// is null once construction finishes.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.CLEar.CLEarClass _CLEarField = null;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.DISPlay.DISPlayClass _DISPlayField = null;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.LOAD.LOADClass _LOADField = null;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.SAVE.SAVEClass _SAVEField = null;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.XOFFset.XOFFsetClass _XOFFsetField = null;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.XRANge.XRANgeClass _XRANgeField = null;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.YOFFset.YOFFsetClass _YOFFsetField = null;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.YRANge.YRANgeClass _YRANgeField = null;

        /// <summary>
        /// The same rh goes to every child; nothing here checks it for null.
        /// </summary>
        internal WMEMoryClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // If any child constructor throws, the exception escapes and no WMEMoryClass instance
            // is produced.
            _CLEarField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.CLEar.CLEarClass(rh);
            _DISPlayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.DISPlay.DISPlayClass(rh);
            _LOADField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.LOAD.LOADClass(rh);
            _SAVEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.SAVE.SAVEClass(rh);
            _XOFFsetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.XOFFset.XOFFsetClass(rh);
            _XRANgeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.XRANge.XRANgeClass(rh);
            _YOFFsetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.YOFFset.YOFFsetClass(rh);
            _YRANgeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.YRANge.YRANgeClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.CLEar.CLEarClass CLEar
        {
            // Returns the instance made in the constructor, so repeated reads give the same
            // object; for example, setting CLEar.CommandTimeout once affects every later
            // CLEar.Command call.
            get { return _CLEarField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.DISPlay.DISPlayClass DISPlay
        {
            // Likewise, DISPlay's CommandTimeout and QueryTimeout live on this one instance.
            get { return _DISPlayField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.LOAD.LOADClass LOAD
        {
            get { return _LOADField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.SAVE.SAVEClass SAVE
        {
            get { return _SAVEField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.XOFFset.XOFFsetClass XOFFset
        {
            get { return _XOFFsetField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.XRANge.XRANgeClass XRANge
        {
            get { return _XRANgeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.YOFFset.YOFFsetClass YOFFset
        {
            get { return _YOFFsetField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.YRANge.YRANgeClass YRANge
        {
            // Like the other properties, this getter only reads the field and creates nothing.
            get { return _YRANgeField; }
        }

    }
}
