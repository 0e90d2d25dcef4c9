/*
 * Wraps the BUS:LABel node. It sets a bus label through syntax 0 and reads it back through syntax
 * 1, and each direction has its own timeout property bound to the matching syntax description.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.LABel
{
	/// <summary />
	public class LABelClass
	{
		private IBehavior _behavior;
		
		internal LABelClass(ISource rh)
		{
			try {
				_behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:LABel")).Resource));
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
		public virtual void Command(uint BUS_n_, string quoted_string)
		{
			// The string goes to Invoke exactly as given; nothing here adds or strips quotes.
			object[] paramValues = new object[] {
					BUS_n_,
					quoted_string};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Command(int BUS_n_, string quoted_string)
		{
			object[] paramValues = new object[] {
					BUS_n_,
					quoted_string};
			_behavior.Invoke(0, paramValues);
		}
		
		/// <summary />
		public virtual void Query(uint BUS_n_, out string quoted_string)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			// The query sends only the bus number, and the label is expected as the first reply
			// element.
			object[] retVal = _behavior.Invoke(1, paramValues);
			// A null reply gives a null string; a non-string reply throws InvalidCastException.
			quoted_string = ((string)(retVal[0]));
		}
		
		/// <summary />
		public virtual void Query(int BUS_n_, out string quoted_string)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			object[] retVal = _behavior.Invoke(1, paramValues);
			quoted_string = ((string)(retVal[0]));
		}
	}
}
