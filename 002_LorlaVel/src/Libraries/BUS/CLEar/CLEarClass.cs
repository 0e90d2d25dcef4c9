/*
 * Wraps the BUS:CLEar node, which has only a command form taking a bus number. Both Command
 * overloads send it through syntax 0, whose timeout CommandTimeout reads and writes.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.CLEar
{
	/// <summary />
	public class CLEarClass
	{
		private IBehavior _behavior;
		
		internal CLEarClass(ISource rh)
		{
			try {
				_behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:CLEar")).Resource));
				}
			catch (NullReferenceException ) {
				}
		}
		
		/// <summary />
		public virtual int CommandTimeout {
			get {
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_)
		{
			// Nothing is read back; the uint and int overloads differ only in the boxed type
			// passed to Invoke.
			object[] paramValues = new object[] {
					BUS_n_};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			_behavior.Invoke(0, paramValues);
		}
	}
}
