using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.ZensaVel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.RANGe
{
	/// <summary>
	/// Wraps CHANnel:DISPlay:RANGe. Index 0 addresses the command syntax and index 1 the query
	/// syntax, both for Invoke and for the timeout properties.
	/// </summary>
	public class RANGeClass
	{
		private IBehavior _behavior;
		internal RANGeClass(ISource rh)
		{
			try
			{
				// When this lookup throws NullReferenceException, the exception is discarded and
				// _behavior remains null. Later calls then fail with NullReferenceException.
				_behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("CHANnel:DISPlay:RANGe")).Resource;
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
			// Timeout lives on syntax 0's description, so reading it after a set returns the value
			// just written.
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
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:RANGe <range>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="range">double range</param>
		public virtual void Command(uint CHANnel_N_,double range)
		{
			// No unit accompanies this value. Use the three-argument overload to attach one.
			object[] p={CHANnel_N_,range};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:RANGe <range>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="range">double range</param>
		/// <param name="rangeUnits">string:
		/// Units of range.&#xD;
		/// The applicable units are:&#xD;
		/// 'Volts' : Unit value is Volts&#xD;
		/// 'Decibels' : Unit value is Decibels&#xD;
		/// 'Milliwatts' : Unit value is Milliwatts&#xD;
		/// 'Absolute' : Unit value is Absolute&#xD;
		/// 'Shortened' : Unit value is Shortened</param>
		public virtual void Command(uint CHANnel_N_,double range,string rangeUnits)
		{
			// UnitaryValue carries the range together with its unit name, for example 8.0 with
			// "Volts". The name is not validated here.
			object[] p={CHANnel_N_,new UnitaryValue(range,rangeUnits)};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:RANGe <range>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="range">string range</param>
		public virtual void Command(uint CHANnel_N_,string range)
		{
			// The string reaches the behavior without parsing or validation here.
			object[] p={CHANnel_N_,range};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:RANGe <range>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="range">double range</param>
		public virtual void Command(int CHANnel_N_,double range)
		{
			object[] p={CHANnel_N_,range};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:RANGe <range>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="range">double range</param>
		/// <param name="rangeUnits">string:
		/// Units of range.&#xD;
		/// The applicable units are:&#xD;
		/// 'Volts' : Unit value is Volts&#xD;
		/// 'Decibels' : Unit value is Decibels&#xD;
		/// 'Milliwatts' : Unit value is Milliwatts&#xD;
		/// 'Absolute' : Unit value is Absolute&#xD;
		/// 'Shortened' : Unit value is Shortened</param>
		public virtual void Command(int CHANnel_N_,double range,string rangeUnits)
		{
			object[] p={CHANnel_N_,new UnitaryValue(range,rangeUnits)};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:RANGe <range>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="range">string range</param>
		public virtual void Command(int CHANnel_N_,string range)
		{
			object[] p={CHANnel_N_,range};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:DISPlay:RANGe?
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="range">double range</param>
		public virtual void Query(uint CHANnel_N_,out double range)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			// The cast is an unboxing conversion, so rtn[0] must hold a double. Any other boxed
			// type throws InvalidCastException.
			range=(double)rtn[0];
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:DISPlay:RANGe?
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="range">double range</param>
		public virtual void Query(int CHANnel_N_,out double range)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			range=(double)rtn[0];
		}
	}
}
