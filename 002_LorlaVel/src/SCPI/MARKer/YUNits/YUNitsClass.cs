/*
 * Sets and queries a unit string on one node and owns a child wrapper for a sub-command, both
 * resolved from the same ISource; syntax 0 sets, syntax 1 queries.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using DateTime = System.DateTime;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YUNits
{
	public class YUNitsClass
	{
		private IBehavior _behavior;
		/// <summary>
		/// Built once in the constructor and returned by USE each time.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YUNits.USE.USEClass _USEField;
		internal YUNitsClass(ISource rh)
		{
			try
			{
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MARKer:YUNits")).Resource;
			} catch (NullReferenceException e) {}
			// Runs outside the try, so the child is created even if this node's own lookup left
			// _behavior null.
			_USEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YUNits.USE.USEClass(rh);
		}
		public virtual int CommandTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}
		public virtual int QueryTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.YUNits.USE.USEClass USE
		{
			get
			{
				return _USEField;
			}
		}
		public virtual void Command(string units)
		{
			object[] a = new object[]{units};
			_behavior.Invoke(0, a);
		}
		public virtual void Query(out string units)
		{
			object[] a = new object[0];
			object[] aOUT = _behavior.Invoke(1, a);
			// The cast expects a string or null in the first reply slot.
			units = (string)aOUT[0];
		}
	}
}
