using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.ZensaVel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.SCALe
{
	/// <summary>
	/// Wraps CHANnel:DISPlay:SCALe. Command calls use syntax 0 and queries use syntax 1.
	/// CommandTimeout and QueryTimeout index the same positions.
	/// </summary>
	public class SCALeClass
	{
		private IBehavior _behavior;
		internal SCALeClass(ISource rh)
		{
			try
			{
				// A NullReferenceException from the lookup is swallowed, leaving _behavior null.
				// Every member then throws on first use.
				_behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("CHANnel:DISPlay:SCALe")).Resource;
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
			// Indexes syntax 1, the query form. Swapping this index with CommandTimeout's would
			// tune the wrong operation.
			get{ return((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout ;}
			set{ ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;}
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:SCALe <scale>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="scale">double scale</param>
		public virtual void Command(uint CHANnel_N_,double scale)
		{
			// The scale goes out without a unit. The UnitaryValue overloads below attach one.
			object[] p={CHANnel_N_,scale};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:SCALe <scale>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="scale">double scale</param>
		/// <param name="scaleUnits">string:
		/// Units of scale.&#xD;
		/// The applicable units are:&#xD;
		/// 'Volts' : Unit value is Volts&#xD;
		/// 'Decibels' : Unit value is Decibels&#xD;
		/// 'Milliwatts' : Unit value is Milliwatts&#xD;
		/// 'Absolute' : Unit value is Absolute&#xD;
		/// 'Shortened' : Unit value is Shortened</param>
		public virtual void Command(uint CHANnel_N_,double scale,string scaleUnits)
		{
			// Combines the number with its unit name, for example 0.1 with "Volts". The name is
			// forwarded without any check here.
			object[] p={CHANnel_N_,new UnitaryValue(scale,scaleUnits)};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:SCALe <scale>
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="scale">string scale</param>
		public virtual void Command(uint CHANnel_N_,string scale)
		{
			// Text is forwarded untouched, with no parsing in this class.
			object[] p={CHANnel_N_,scale};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:SCALe <scale>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="scale">double scale</param>
		public virtual void Command(int CHANnel_N_,double scale)
		{
			object[] p={CHANnel_N_,scale};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:SCALe <scale>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="scale">double scale</param>
		/// <param name="scaleUnits">string:
		/// Units of scale.&#xD;
		/// The applicable units are:&#xD;
		/// 'Volts' : Unit value is Volts&#xD;
		/// 'Decibels' : Unit value is Decibels&#xD;
		/// 'Milliwatts' : Unit value is Milliwatts&#xD;
		/// 'Absolute' : Unit value is Absolute&#xD;
		/// 'Shortened' : Unit value is Shortened</param>
		public virtual void Command(int CHANnel_N_,double scale,string scaleUnits)
		{
			object[] p={CHANnel_N_,new UnitaryValue(scale,scaleUnits)};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:SCALe <scale>
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="scale">string scale</param>
		public virtual void Command(int CHANnel_N_,string scale)
		{
			object[] p={CHANnel_N_,scale};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:DISPlay:SCALe?
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="scale">double scale</param>
		public virtual void Query(uint CHANnel_N_,out double scale)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			// Requires rtn[0] to be a boxed double. Unboxing any other type throws
			// InvalidCastException.
			scale=(double)rtn[0];
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:DISPlay:SCALe?
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="scale">double scale</param>
		public virtual void Query(int CHANnel_N_,out double scale)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			scale=(double)rtn[0];
		}
	}
}
