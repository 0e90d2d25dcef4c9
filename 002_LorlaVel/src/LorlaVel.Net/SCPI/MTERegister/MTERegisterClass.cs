/*
 * Groups the MTERegister:EVENt wrapper under one object that has no SCPI node of its own. The
 * child is built once from the given source, and the EVENt property returns that same instance on
 * every call.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTERegister.EVENt;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTERegister
{
    public class MTERegisterClass
    {
        private EVENtClass _EVENtField;

        internal MTERegisterClass(ISource rh)
        {
            _EVENtField = new EVENtClass(rh);
        }

        public virtual EVENtClass EVENt
        {
            get
            {
                return _EVENtField;
            }
        }
    }
}
