using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.ZensaVel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.INPut
{
	/// <summary>
	/// Wraps CHANnel:INPut. Syntax 0 is the command form and syntax 1 the query form.
	/// </summary>
	public class INPutClass
	{
		private IBehavior _behavior;
		internal INPutClass(ISource rh)
		{
			try
			{
				// On NullReferenceException here, _behavior stays null and every later member call
				// throws.
				_behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("CHANnel:INPut")).Resource;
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
			get{ return((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout ;}
			set{ ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;}
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:INPut {ADCMean|ADCVar}
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="parameter">The following values are valid:
		/// ADCMean
		/// ADCVar</param>
		public virtual void Command(uint CHANnel_N_,string parameter)
		{
			// The parameter is not checked against ADCMean or ADCVar in this class. Any string,
			// including null, is forwarded.
			object[] p={CHANnel_N_,parameter};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:INPut {ADCMean|ADCVar}
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="parameter">The following values are valid:
		/// ADCMean
		/// ADCVar</param>
		public virtual void Command(int CHANnel_N_,string parameter)
		{
			object[] p={CHANnel_N_,parameter};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:INPut?
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="parameter">string parameter</param>
		public virtual void Query(uint CHANnel_N_,out string parameter)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			// rtn[0] must be a string or null for this cast. Any other type throws
			// InvalidCastException.
			parameter=(string)rtn[0];
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:INPut?
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="parameter">string parameter</param>
		public virtual void Query(int CHANnel_N_,out string parameter)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			parameter=(string)rtn[0];
		}
	}
}
