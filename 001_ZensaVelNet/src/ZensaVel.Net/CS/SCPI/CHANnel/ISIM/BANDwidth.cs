using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.ZensaVel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.BANDwidth
{
	/// <summary>
	/// Wraps CHANnel:ISIM:BANDwidth. Syntax 0 is the command and syntax 1 the query, and the
	/// timeout properties follow this numbering.
	/// </summary>
	public class BANDwidthClass
	{
		private IBehavior _behavior;
		internal BANDwidthClass(ISource rh)
		{
			try
			{
				// If the lookup throws NullReferenceException, _behavior is left null. Every
				// member then throws NullReferenceException when used.
				_behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("CHANnel:ISIM:BANDwidth")).Resource;
			}
			catch(NullReferenceException){}
		}

		/// <summary>
		/// Gets or sets the command timeout.
		/// </summary>
		/// <value>
		/// The command timeout.
		/// </value>
		public virtual int CommandTimeout
		{
			// Writes through to the command syntax description, so the new timeout is not held in
			// this class.
			get{ return((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout ;}
			set{ ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;}
		}

		/// <summary>
		/// Gets or sets the query timeout.
		/// </summary>
		/// <value>
		/// The query timeout.
		/// </value>
		public virtual int QueryTimeout
		{
			get{ return((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout ;}
			set{ ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;}
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:BANDwidth <bw_value>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="bw_value">double bw_value</param>
		public virtual void Command(uint CHANnel_N_,double bw_value)
		{
			// The bandwidth is sent as a bare number. The three-argument overloads attach a unit
			// through UnitaryValue.
			object[] p={CHANnel_N_,bw_value};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:BANDwidth <bw_value>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="bw_value">double bw_value</param>
		/// <param name="bw_valueUnits">string:
		/// Units of bw_value.&#xD;
		/// The applicable units are:&#xD;
		/// 'Hertz' : Unit value is Hertz&#xD;
		/// 'Milliwatts' : Unit value is Milliwatts&#xD;
		/// 'Absolute' : Unit value is Absolute&#xD;
		/// 'Shortened' : Unit value is Shortened</param>
		public virtual void Command(uint CHANnel_N_,double bw_value,string bw_valueUnits)
		{
			// The number and unit name travel together, for example 1e9 with "Hertz". The unit
			// list in the docs includes non-frequency names, and no check here restricts the
			// choice.
			object[] p={CHANnel_N_,new UnitaryValue(bw_value,bw_valueUnits)};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:BANDwidth <bw_value>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="bw_value">string bw_value</param>
		public virtual void Command(uint CHANnel_N_,string bw_value)
		{
			// The string is forwarded without parsing or range checks.
			object[] p={CHANnel_N_,bw_value};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:BANDwidth <bw_value>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="bw_value">double bw_value</param>
		public virtual void Command(int CHANnel_N_,double bw_value)
		{
			object[] p={CHANnel_N_,bw_value};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:BANDwidth <bw_value>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="bw_value">double bw_value</param>
		/// <param name="bw_valueUnits">string:
		/// Units of bw_value.&#xD;
		/// The applicable units are:&#xD;
		/// 'Hertz' : Unit value is Hertz&#xD;
		/// 'Milliwatts' : Unit value is Milliwatts&#xD;
		/// 'Absolute' : Unit value is Absolute&#xD;
		/// 'Shortened' : Unit value is Shortened</param>
		public virtual void Command(int CHANnel_N_,double bw_value,string bw_valueUnits)
		{
			object[] p={CHANnel_N_,new UnitaryValue(bw_value,bw_valueUnits)};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:BANDwidth <bw_value>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="bw_value">string bw_value</param>
		public virtual void Command(int CHANnel_N_,string bw_value)
		{
			object[] p={CHANnel_N_,bw_value};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:ISIM:BANDwidth?
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="parameter">double parameter</param>
		public virtual void Query(uint CHANnel_N_,out double parameter)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			// The query reply must be a boxed double. A boxed int or string throws
			// InvalidCastException on unboxing.
			parameter=(double)rtn[0];
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:ISIM:BANDwidth?
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="parameter">double parameter</param>
		public virtual void Query(int CHANnel_N_,out double parameter)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			parameter=(double)rtn[0];
		}
	}
}
