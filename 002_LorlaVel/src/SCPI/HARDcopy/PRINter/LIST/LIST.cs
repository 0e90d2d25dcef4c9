using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PRINter.LIST {
	/// <summary>
	/// This is a query-only node, so its single syntax at index 0 is the query and there is no
	/// CommandTimeout.
	/// </summary>
	public class LISTClass {
		private IBehavior _behavior;

		internal LISTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:PRINter:LIST")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Query the ports for connected printers.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the ports for connected printers.
		/// </summary>
		/// 
		/// <param name="list">Query the ports for connected printers.
		/// 
		/// The possible return values are:
		/// 
		/// USB - USB printer port
		/// 
		/// NETWORK - Network printer port
		/// 
		/// IOLAN - IOLAN SCPI-enabled printer port</param>
		/// 
		/// <keyword>HCPL</keyword>
		/// 
		/// <info>Not available using the front panel interface.</info>
		/// 
		/// <seealso cref="HARDcopy:NETWork:PASSword" />
		public virtual void Query(out string list) {
			// Index 0 is the query here, unlike the two-syntax classes where index 0 is the set
			// form.
			var operation = _behavior.Invoke(0);
			// All ports come back as one string; they are not split into separate entries.
			list = (string)operation[0];
		}
	}
}
