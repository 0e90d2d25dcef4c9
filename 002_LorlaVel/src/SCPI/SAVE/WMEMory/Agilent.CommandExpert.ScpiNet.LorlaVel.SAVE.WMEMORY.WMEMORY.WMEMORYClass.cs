/*
 * Groups the SAVE:WMEMory node by building its SOURce and STARt wrappers from one shared source in
 * the constructor. Each property returns the instance made there.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WMEMory
{
    public class WMEMoryClass
    {
        private SOURce.SOURceClass _SOURceField;
        private STARt.STARtClass _STARtField;

        internal WMEMoryClass(ISource rh)
        {
            _SOURceField = new SOURce.SOURceClass(rh);
            _STARtField = new STARt.STARtClass(rh);
        }

        public virtual SOURce.SOURceClass SOURce
        {
            get { return _SOURceField; }
        }

        public virtual STARt.STARtClass STARt
        {
            get { return _STARtField; }
        }
    }
}
