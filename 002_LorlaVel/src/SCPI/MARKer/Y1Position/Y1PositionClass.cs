/*
 * Wraps one instrument node reached by path; syntax 0 writes the value, with or without a unit
 * string, and syntax 1 reads it back, each with its own timeout.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using DateTime = System.DateTime;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.Y1Position
{
	public class Y1PositionClass
	{
		private IBehavior _behavior;
		internal Y1PositionClass(ISource rh)
		{
			try
			{
				// A NullReferenceException here is caught and dropped, so _behavior can stay null
				// and every later member would then throw.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MARKer:Y1Position")).Resource;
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
		public virtual void Command(double y1Position)
		{
			object[] a = new object[]{y1Position};
			_behavior.Invoke(0, a);
		}
		public virtual void Command(double y1Position, string y1PositionUnits)
		{
			// UnitaryValue bundles number and unit into one argument, so the command still
			// receives a single-element array.
			object[] a = new object[]{new UnitaryValue(y1Position, y1PositionUnits)};
			_behavior.Invoke(0, a);
		}
		public virtual void Query(out double position)
		{
			object[] a = new object[0];
			object[] aOUT = _behavior.Invoke(1, a);
			position = (double)aOUT[0];
		}
	}
}
