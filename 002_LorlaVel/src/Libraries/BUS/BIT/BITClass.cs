/*
 * Wraps the BUS:BIT node of the source's SCPI tree so callers can send a three-value command or
 * run a two-argument query with plain .NET values. The constructor looks up the node once and
 * stores its behavior, and every later member goes through that stored behavior. Command overloads
 * call syntax 0 and Query overloads call syntax 1. The two timeout properties read and write the
 * Timeout of those same two syntax descriptions, so an index changed in one place must be changed
 * in the other.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.BIT
{
	/// <summary />
	public class BITClass
	{
		/// <summary>
		/// Holds the behavior taken from the SCPI node. If the lookup throws NullReferenceException
		/// it stays null, and every member below that reads it then throws NullReferenceException.
		/// </summary>
		private IBehavior _behavior;
		
		internal BITClass(ISource rh)
		{
			try {
				// The node's Resource is cast straight to IBehavior. A resource of another type
				// raises InvalidCastException, which the catch below does not handle.
				_behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:BIT")).Resource));
				}
			catch (NullReferenceException ) {
				}
		}
		
		/// <summary />
		public virtual int CommandTimeout {
			get {
				// Syntaxes[0] is the form that Command runs through Invoke(0). The cast throws
				// InvalidCastException if that entry is not an IScpiBehaviorDescription.
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		/// <summary />
		public virtual int QueryTimeout {
			get {
				// Syntaxes[1] pairs with Query's Invoke(1), so this timeout governs only the Query
				// overloads.
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, uint BIT_m_, bool display)
		{
			// The twelve Command overloads differ only in the static types of their arguments:
			// uint or int for the first two, and bool, int or string for the third. Each overload
			// boxes its values into this array in the same order, so the behavior always receives
			// bus, bit, display by position.
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			// The return value of Invoke is not read, so no reply reaches the caller.
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, uint BIT_m_, int display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, uint BIT_m_, string display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, int BIT_m_, bool display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, int BIT_m_, int display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, int BIT_m_, string display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, uint BIT_m_, bool display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, uint BIT_m_, int display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, uint BIT_m_, string display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, int BIT_m_, bool display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, int BIT_m_, int display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, int BIT_m_, string display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Query(uint BUS_n_, uint BIT_m_, out bool display)
		{
			// Only the two indices are sent; the display value comes back in the reply.
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			// Unboxing needs a boxed bool in retVal[0]. Any other type throws
			// InvalidCastException, null throws NullReferenceException, and an empty reply throws
			// IndexOutOfRangeException.
			display = ((bool)(retVal[0]));
		}
		
		/// <summary />
		public virtual void Query(uint BUS_n_, int BIT_m_, out bool display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			display = ((bool)(retVal[0]));
		}
		
		/// <summary />
		public virtual void Query(int BUS_n_, uint BIT_m_, out bool display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			display = ((bool)(retVal[0]));
		}
		
		/// <summary />
		public virtual void Query(int BUS_n_, int BIT_m_, out bool display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					BIT_m_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			display = ((bool)(retVal[0]));
		}
	}
}
