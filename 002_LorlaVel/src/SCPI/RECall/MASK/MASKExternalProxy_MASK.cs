/*
 * Container with no behavior of its own. The constructor builds one STARt proxy from the given
 * source, and the STARt getter always returns that same instance.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.MASK;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.MASK.STARt;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.MASK
{
	public class MASKClass
	{
		private STARtClass _STARtField;
		
		internal MASKClass(ISource rh)
		{
			_STARtField = new STARtClass(rh);
		}
		
		public virtual STARtClass STARt
		{
			get
			{
				return _STARtField;
			}
		}
	}
}
