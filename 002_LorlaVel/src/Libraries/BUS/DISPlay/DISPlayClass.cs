/*
 * Wraps the BUS:DISPlay node. Command sends a bus number and a value through syntax 0. Query sends
 * a bus number through syntax 1 and reads back a single bool. CommandTimeout and QueryTimeout act
 * on those same two syntax descriptions, so each governs only its own direction.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.DISPlay
{
	/// <summary />
	public class DISPlayClass
	{
		private IBehavior _behavior;
		
		internal DISPlayClass(ISource rh)
		{
			try {
				// A failed lookup leaves _behavior null, and every member then throws
				// NullReferenceException.
				_behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("BUS:DISPlay")).Resource));
			}
			catch (NullReferenceException ) {}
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
		public virtual int QueryTimeout {
			get {
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, bool value)
		{
			// Six Command overloads cover uint or int bus numbers with a bool, int or string
			// value. Command(2, true) picks the (int, bool) overload, because an integer literal
			// is typed int.
			object[] paramValues = new object[] {
					BUS_n_,
					value};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, int value)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					value};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, string value)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					value};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, bool value)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					value};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, int value)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					value};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, string value)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					value};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Query(uint BUS_n_, out bool value)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			// The reply must be a boxed bool. A boxed int such as 1 throws InvalidCastException on
			// unboxing.
			value = ((bool)(retVal[0]));
		}
		
		/// <summary />
		public virtual void Query(int BUS_n_, out bool value)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			value = ((bool)(retVal[0]));
		}
	}
}
