/*
 * Builds the BUS branch of the command tree. It resolves the BUS node's own behavior, which offers
 * one query returning a setup string. It also creates one wrapper per child node (BIT, BITS,
 * CLEar, DISPlay, LABel, MASK), each from the same source. The children are created once and
 * exposed through read-only properties, so a path such as BUS.MASK.Command1(...) always reaches
 * the same instance.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.BIT;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.BITS;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.CLEar;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.DISPlay;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.LABel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.MASK;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS
{
	/// <summary />
	public class BUSClass
	{
		private IBehavior _behavior;
		
		private BITClass _BITField;
		
		private BITSClass _BITSField;
		
		private CLEarClass _CLEarField;
		
		private DISPlayClass _DISPlayField;
		
		private LABelClass _LABelField;
		
		private MASKClass _MASKField;
		
		internal BUSClass(ISource rh)
		{
			try {
				_behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS")).Resource));
				}
			catch (NullReferenceException ) {
				}
			// The children are built after the try block and outside it, so they are created even
			// when this node's lookup failed. Each child does its own lookup and can end up
			// without a behavior on its own.
			_BITField = new BITClass(rh);
			_BITSField = new BITSClass(rh);
			_CLEarField = new CLEarClass(rh);
			_DISPlayField = new DISPlayClass(rh);
			_LABelField = new LABelClass(rh);
			_MASKField = new MASKClass(rh);
		}
		
		/// <summary />
		public virtual int QueryTimeout {
			get {
				// BUS has only a query form, so syntax 0 is the query here, unlike the children,
				// where syntax 0 is the command.
				return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		/// <summary />
		public virtual BITClass BIT {
			get {
				return _BITField;
			}
		}
		
		/// <summary />
		public virtual BITSClass BITS {
			get {
				return _BITSField;
			}
		}
		
		/// <summary />
		public virtual CLEarClass CLEar {
			get {
				return _CLEarField;
			}
		}
		
		/// <summary />
		public virtual DISPlayClass DISPlay {
			get {
				return _DISPlayField;
			}
		}
		
		/// <summary />
		public virtual LABelClass LABel {
			get {
				return _LABelField;
			}
		}
		
		/// <summary />
		public virtual MASKClass MASK {
			get {
				return _MASKField;
			}
		}
		
		/// <summary />
		public virtual void Query(uint BUS_n_, out string setup)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			// Invoke(0) uses the single syntax whose timeout QueryTimeout controls.
			object[] retVal = _behavior.Invoke(0, paramValues);
			setup = ((string)(retVal[0]));
		}
		
		/// <summary />
		public virtual void Query(int BUS_n_, out string setup)
		{
			object[] paramValues = new object[] {
					BUS_n_};
			object[] retVal = _behavior.Invoke(0, paramValues);
			setup = ((string)(retVal[0]));
		}
	}
}
