/*
 * Groups the SAVE:MASK command node. It builds one STARt wrapper from the shared source when
 * constructed and returns that same instance on every access.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.MASK
{
    public class MASKClass
    {
        private STARt.STARtClass _STARtField;

        internal MASKClass(ISource rh)
        {
            _STARtField = new STARt.STARtClass(rh);
        }

        public virtual STARt.STARtClass STARt
        {
            get { return _STARtField; }
        }
    }
}
