/*
 * Wraps the BUS:BITS node. Command sends a bus number, a channel-list string and a display value
 * through syntax 0. Query sends a bus number through syntax 1 and returns one string. The behavior
 * is resolved once in the constructor, and all calls and both timeout properties go through it.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.BITS
{
	/// <summary />
	public class BITSClass
	{
		/// <summary>
		/// Null when the constructor's lookup hit a NullReferenceException.
		/// </summary>
		private IBehavior _behavior;
		
		internal BITSClass(ISource rh)
		{
			try {
				_behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:BITS")).Resource));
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
		public virtual int QueryTimeout {
			get {
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}
		
		/// <summary>
		/// The overloads pair uint or int bus numbers with bool, int, string or object display
		/// values. Command(1u, "1-4", null) binds to the string overload, because string is more
		/// specific than object. Command(1u, "1-4") with no third argument can only bind to the
		/// object overload, so it sends null.
		/// </summary>
		public virtual void Command(uint BUS_n_, string channel_list, bool display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					channel_list,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, string channel_list, int display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					channel_list,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, string channel_list, object display = null)
		{
			// DBNull.Value is mapped to null, so both forms of "no value" reach Invoke the same
			// way. The == here compares references, which works because DBNull.Value is one shared
			// instance.
			object display_convert = display;
			if (display == DBNull.Value) {
				display_convert = null;
				}
			// Any other object passes through unchanged; a boxed double, for example, reaches
			// Invoke as a double.
			object[] paramValues = new object[] {
					BUS_n_,
					channel_list,
					display_convert};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(uint BUS_n_, string channel_list, string display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					channel_list,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, string channel_list, bool display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					channel_list,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, string channel_list, int display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					channel_list,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, string channel_list, object display = null)
		{
			object display_convert = display;
			if (display == DBNull.Value) {
				display_convert = null;
				}
			object[] paramValues = new object[] {
					BUS_n_,
					channel_list,
					display_convert};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, string channel_list, string display)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					channel_list,
					display};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Query(uint BUS_n_, out string bits)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			// This is a reference cast. A null reply gives a null string, while a non-string
			// element throws InvalidCastException.
			bits = ((string)(retVal[0]));
		}
		
		/// <summary />
		public virtual void Query(int BUS_n_, out string bits)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			bits = ((string)(retVal[0]));
		}
	}
}
