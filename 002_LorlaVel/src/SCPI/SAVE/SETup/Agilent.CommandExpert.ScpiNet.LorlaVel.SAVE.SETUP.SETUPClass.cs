/*
 * Groups the SAVE:SETup node by building a single STARt wrapper from the shared source at
 * construction and returning it on each access.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SETup
{
    public class SETupClass
    {
        private STARt.STARtClass _STARtField;

        internal SETupClass(ISource rh)
        {
            _STARtField = new STARt.STARtClass(rh);
        }

        public virtual STARt.STARtClass STARt
        {
            get { return _STARtField; }
        }
    }
}
