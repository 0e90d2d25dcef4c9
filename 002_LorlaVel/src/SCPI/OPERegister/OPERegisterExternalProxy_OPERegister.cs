/*
 * Groups the CONDition and EVENt proxies under one object that has no behavior of its own. The
 * constructor builds both eagerly from the same source, and the getters always return those same
 * two instances.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.CONDition;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.EVENt;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister
{
	public class OPERegisterClass
	{
		private CONDitionClass _CONDitionField;
		private EVENtClass _EVENtField;
		
		internal OPERegisterClass(ISource rh)
		{
			// Each child resolves its own path and swallows its own lookup failure, so one missing
			// node does not stop the other child from being built.
			_CONDitionField = new CONDitionClass(rh);
			_EVENtField = new EVENtClass(rh);
		}
		
		public virtual CONDitionClass CONDition
		{
			get
			{
				return _CONDitionField;
			}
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
