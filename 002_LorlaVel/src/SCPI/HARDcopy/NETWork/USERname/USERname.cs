using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.USERname {
	/// <summary>
	/// Wraps the HARDcopy:NETWork:USERname node. Syntax 0 is the set form and syntax 1 is the query
	/// form, so every index below must stay paired with its direction.
	/// </summary>
	public class USERnameClass {
		private IBehavior _behavior;

		/// <summary>
		/// If the lookup throws NullReferenceException, construction still succeeds with _behavior
		/// left null, and the first member used then throws.
		/// </summary>
		internal USERnameClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:NETWork:USERname")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Set the client's username to log in to a Windows network.
		/// </summary>
		public virtual int CommandTimeout {
			// The timeout is read from and written to the syntax description itself, so it applies
			// to every call made through syntax 0.
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the client's username used to log in to the network.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
		}

		/// <summary>
		/// Set the client's username to log in to a Windows network.
		/// </summary>
		/// 
		/// <param name="username">Set the client's username to log in to a Windows network.
		/// 
		/// The username you supply is limited to 254 characters in length. 
		/// You may need to set the client's username and password before you can select a printer on the network using the :HARDcopy:PRINter:LIST? query.</param>
		/// 
		/// <keyword>HCNU</keyword>
		/// 
		/// <info>Not available using the front panel interface.</info>
		/// 
		/// <seealso cref="HARDcopy:NETWork:PASSword" />
		/// <seealso cref="HARDcopy:NETWork:USERname?" />
		/// <seealso cref="HARDcopy:PRINter:LIST?" />
		public virtual void Command(string username) {
			// Index 0 selects the set syntax, and the username is passed through unchanged with no
			// length check here.
			var operation = _behavior.Invoke(0,username);
		}

		/// <summary>
		/// Query the client's username used to log in to the network.
		/// </summary>
		/// 
		/// <param name="username">Query the client's username used to log in to the network.
		/// 
		/// The username you supply is limited to 254 characters in length. You may need to set the client's username and password before you can select a printer on the network using the :HARDcopy:PRINter:LIST? query.</param>
		/// 
		/// <keyword>HCNU</keyword>
		/// 
		/// <info>Not available using the front panel interface.</info>
		/// 
		/// <seealso cref="HARDcopy:NETWork:PASSword" />
		/// <seealso cref="HARDcopy:NETWork:USERname?" />
		/// <seealso cref="HARDcopy:PRINter:LIST?" />
		public virtual void Query(out string username) {
			var operation = _behavior.Invoke(1);
			// The first result element must be a string, or the cast throws InvalidCastException.
			username = (string)operation[0];
		}
	}
}
