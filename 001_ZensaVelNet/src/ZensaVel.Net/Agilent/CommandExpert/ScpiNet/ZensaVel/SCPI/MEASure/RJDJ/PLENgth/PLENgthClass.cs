/*
 * Wraps the MEASure:RJDJ:PLENgth node of the SCPI tree taken from an ISource, exposing a set
 * command and a query over one shared IBehavior. The constructor looks the node up once and stores
 * its behavior. Every Command overload packs its three arguments into an object array in fixed
 * order and invokes syntax 0. Query invokes syntax 1 with no arguments and reads the first output.
 * The two timeout properties read and write the Timeout on those same two syntax descriptions, and
 * the overloads that take object turn DBNull.Value into null before invoking.
 */
using Agilent.CommandExpert.ScpiNet;
using Agilent.CommandExpert.ScpiNet.ZensaVel;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.PLENgth
{
	public class PLENgthClass
	{
		/// <summary>
		/// Timeout of syntax 0, the syntax every Command overload invokes; the setter writes into
		/// the syntax description itself, so this class keeps no copy of the value.
		/// </summary>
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

		/// <summary>
		/// Timeout of syntax 1, the syntax Query invokes; reading or writing either timeout when
		/// the constructor failed to find the node throws NullReferenceException, because _behavior
		/// is then null.
		/// </summary>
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

		/// <summary>
		/// Behavior of the resolved node, set once in the constructor; index 0 of its Syntaxes and
		/// of Invoke is used for the command, index 1 for the query.
		/// </summary>
		private IBehavior _behavior;

		/// <summary>
		/// Resolves the node by a fixed path under the SCPI root. A NullReferenceException during
		/// the lookup, such as when rh or the node returned by GetNode is null, is caught and
		/// ignored. The object is still built, but _behavior stays null and every later member
		/// throws NullReferenceException.
		/// </summary>
		internal PLENgthClass(ISource rh)
		{
			try
			{
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:RJDJ:PLENgth")).Resource;
			}
			catch (System.NullReferenceException)
			{
			}
		}

		/// <summary>
		/// Generated from node 'PLENgth'.
		/// </summary>
		public virtual void Command(int number_of_bits, int isi_filter_lead, int isi_filter_lag)
		{
			// The array is positional (bits, then lead, then lag), so reordering its entries would
			// send the values to the wrong parameters.
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(int number_of_bits, int isi_filter_lead, string isi_filter_lag)
		{
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// Chosen when the third argument is neither an int nor a string, or when it is left out;
		/// for example, Command(8, 2) sends {8, 2, null}.
		/// </summary>
		public virtual void Command(int number_of_bits, int isi_filter_lead, object isi_filter_lag = null)
		{
			object value = isi_filter_lag;
			// DBNull.Value is compared by reference and mapped to null, so Command(8, 2,
			// DBNull.Value) sends the same {8, 2, null} as leaving the argument out.
			if (isi_filter_lag == System.DBNull.Value)
			{
				value = null;
			}
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, value };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(int number_of_bits, string isi_filter_lead, int isi_filter_lag)
		{
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(int number_of_bits, string isi_filter_lead, string isi_filter_lag)
		{
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(int number_of_bits, string isi_filter_lead, object isi_filter_lag = null)
		{
			object value = isi_filter_lag;
			if (isi_filter_lag == System.DBNull.Value)
			{
				value = null;
			}
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, value };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// Optional and DefaultParameterValue give the middle parameter a null default even though
		/// a required parameter follows it. C# callers reach that default by naming the last
		/// argument: Command(8, isi_filter_lag: 3) sends {8, null, 3}.
		/// </summary>
		public virtual void Command(int number_of_bits, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object isi_filter_lead, int isi_filter_lag)
		{
			object value = isi_filter_lead;
			// Same DBNull mapping as the lag overloads, applied to the lead; for example,
			// Command(8, DBNull.Value, 3) sends {8, null, 3}.
			if (isi_filter_lead == System.DBNull.Value)
			{
				value = null;
			}
			object[] parameters = new object[] { number_of_bits, value, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(int number_of_bits, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object isi_filter_lead, string isi_filter_lag)
		{
			object value = isi_filter_lead;
			if (isi_filter_lead == System.DBNull.Value)
			{
				value = null;
			}
			object[] parameters = new object[] { number_of_bits, value, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// Fallback when neither trailing argument matches a typed overload. Each argument is
		/// mapped from DBNull.Value to null on its own, so Command(8) sends {8, null, null}.
		/// </summary>
		public virtual void Command(int number_of_bits, object isi_filter_lead = null, object isi_filter_lag = null)
		{
			object value = isi_filter_lead;
			if (isi_filter_lead == System.DBNull.Value)
			{
				value = null;
			}
			object value2 = isi_filter_lag;
			if (isi_filter_lag == System.DBNull.Value)
			{
				value2 = null;
			}
			object[] parameters = new object[] { number_of_bits, value, value2 };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// The string overloads mirror the int ones one for one, and the bit count is passed on as
		/// the string given, with no parsing here.
		/// </summary>
		public virtual void Command(string number_of_bits, int isi_filter_lead, int isi_filter_lag)
		{
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(string number_of_bits, int isi_filter_lead, string isi_filter_lag)
		{
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(string number_of_bits, int isi_filter_lead, object isi_filter_lag = null)
		{
			object value = isi_filter_lag;
			if (isi_filter_lag == System.DBNull.Value)
			{
				value = null;
			}
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, value };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(string number_of_bits, string isi_filter_lead, int isi_filter_lag)
		{
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(string number_of_bits, string isi_filter_lead, string isi_filter_lag)
		{
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(string number_of_bits, string isi_filter_lead, object isi_filter_lag = null)
		{
			object value = isi_filter_lag;
			if (isi_filter_lag == System.DBNull.Value)
			{
				value = null;
			}
			object[] parameters = new object[] { number_of_bits, isi_filter_lead, value };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(string number_of_bits, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object isi_filter_lead, int isi_filter_lag)
		{
			object value = isi_filter_lead;
			if (isi_filter_lead == System.DBNull.Value)
			{
				value = null;
			}
			object[] parameters = new object[] { number_of_bits, value, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		public virtual void Command(string number_of_bits, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object isi_filter_lead, string isi_filter_lag)
		{
			object value = isi_filter_lead;
			if (isi_filter_lead == System.DBNull.Value)
			{
				value = null;
			}
			object[] parameters = new object[] { number_of_bits, value, isi_filter_lag };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// String-first counterpart of the two-object fallback; a call with only the first argument
		/// sends that string followed by two nulls.
		/// </summary>
		public virtual void Command(string number_of_bits, object isi_filter_lead = null, object isi_filter_lag = null)
		{
			object value = isi_filter_lead;
			if (isi_filter_lead == System.DBNull.Value)
			{
				value = null;
			}
			object value2 = isi_filter_lag;
			if (isi_filter_lag == System.DBNull.Value)
			{
				value2 = null;
			}
			object[] parameters = new object[] { number_of_bits, value, value2 };
			_behavior.Invoke(0, parameters);
		}

		/// <summary>
		/// Generated from node 'PLENgth?'.
		/// </summary>
		public virtual void Query(out string plength)
		{
			// The query takes no inputs, so an empty array is passed to syntax 1.
			object[] parameters = new object[] { };
			object[] methodOutputs = _behavior.Invoke(1, parameters);
			// Only the first output is read; the cast throws InvalidCastException when that output
			// is not a string, and a null output yields null.
			plength = (string)methodOutputs[0];
		}
	}
}
