/*
 * Wraps the BUS:MASK node, which has three syntaxes in a fixed order: 0 takes the mask as an int,
 * 1 takes it as a string, and 2 queries it back as an int. Each numbered method and its numbered
 * timeout property use the same index: Command1 and Command1Timeout use 0, Command2 and
 * Command2Timeout use 1, and Query3 and Query3Timeout use 2.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.MASK
{
	/// <summary />
	public class MASKClass
	{
		private IBehavior _behavior;
		
		internal MASKClass(ISource rh)
		{
			try {
				// Only NullReferenceException is caught, so _behavior stays null when the node or
				// its resource is missing.
				_behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:MASK")).Resource));}
			catch (NullReferenceException ) {}
		}
		
		/// <summary />
		public virtual int Command1Timeout {
			get {
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		/// <summary />
		public virtual int Command2Timeout {
			get {
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}
		
		/// <summary />
		public virtual int Query3Timeout {
			get {
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
			}
		}
		
		/// <summary />
		public virtual void Command1(uint BUS_n_, int mask)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					mask};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command1(int BUS_n_, int mask)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					mask};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command2(uint BUS_n_, string mask)
		{
			// This sends the same bus number as Command1, but the mask goes as a string and is
			// handled by syntax 1.
			object[] paramValues = new object[] {
					BUS_n_,
					mask};
			_behavior.Invoke(1, paramValues);
		}
		
		/// <summary />
		public virtual void Command2(int BUS_n_, string mask)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					mask};
			_behavior.Invoke(1, paramValues);
		}
		
		/// <summary />
		public virtual void Query3(uint BUS_n_, out int mask)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			object[] retVal = _behavior.Invoke(2, paramValues);
			// Unboxing to int needs a boxed int; a boxed long or a string throws
			// InvalidCastException.
			mask = ((int)(retVal[0]));
		}
		
		/// <summary />
		public virtual void Query3(int BUS_n_, out int mask)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			object[] retVal = _behavior.Invoke(2, paramValues);
			mask = ((int)(retVal[0]));
		}
	}
}
