/*
 * Wraps one instrument node, looked up by path, whose syntax 0 sets the value and syntax 1 reads
 * it back; all members go through the single _behavior resolved in the constructor.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using DateTime = System.DateTime;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X2Position
{
	public class X2PositionClass
	{
		private IBehavior _behavior;
		internal X2PositionClass(ISource rh)
		{
			try
			{
				// A NullReferenceException during lookup is absorbed, leaving _behavior null so
				// that later members throw instead.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MARKer:X2Position")).Resource;
			} catch (NullReferenceException e) {}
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
		public virtual void Command(double x2Position)
		{
			object[] a = new object[]{x2Position};
			_behavior.Invoke(0, a);
		}
		public virtual void Command(double x2Position, string x2PositionUnits)
		{
			object[] a = new object[]{new UnitaryValue(x2Position, x2PositionUnits)};
			_behavior.Invoke(0, a);
		}
		public virtual void Query(out double position)
		{
			object[] a = new object[0];
			object[] aOUT = _behavior.Invoke(1, a);
			// Unboxing needs a boxed double in the first result slot; any other type throws
			// InvalidCastException.
			position = (double)aOUT[0];
		}
	}
}
