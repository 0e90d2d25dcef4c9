using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.ZensaVel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.AUTO
{
	/// <summary>
	/// Wraps CHANnel:DISPlay:AUTO. Syntax 0 of the behavior is the command form and syntax 1 is the
	/// query form. The timeout properties and the Invoke indexes below must keep this same
	/// numbering.
	/// </summary>
	public class AUTOClass
	{
		private IBehavior _behavior;
		internal AUTOClass(ISource rh)
		{
			try
			{
				// If the lookup throws NullReferenceException, _behavior stays null. Every member
				// below then throws NullReferenceException when called instead of failing here.
				_behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("CHANnel:DISPlay:AUTO")).Resource;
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
			// Reads and writes the timeout on the syntax description held by the behavior. Nothing
			// is cached in this class.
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
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:AUTO {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="boolean">bool boolean</param>
		public virtual void Command(uint CHANnel_N_,bool boolean)
		{
			// The channel number is boxed exactly as given, so the uint and int overloads hand the
			// behavior differently typed values.
			object[] p={CHANnel_N_,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:AUTO {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="boolean">int boolean</param>
		public virtual void Command(uint CHANnel_N_,int boolean)
		{
			object[] p={CHANnel_N_,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:AUTO {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="boolean">string boolean</param>
		public virtual void Command(uint CHANnel_N_,string boolean)
		{
			object[] p={CHANnel_N_,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:AUTO {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="boolean">bool boolean</param>
		public virtual void Command(int CHANnel_N_,bool boolean)
		{
			object[] p={CHANnel_N_,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:AUTO {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="boolean">int boolean</param>
		public virtual void Command(int CHANnel_N_,int boolean)
		{
			object[] p={CHANnel_N_,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:DISPlay:AUTO {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="boolean">string boolean</param>
		public virtual void Command(int CHANnel_N_,string boolean)
		{
			object[] p={CHANnel_N_,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:DISPlay:AUTO?
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="auto">int auto</param>
		public virtual void Query(uint CHANnel_N_,out int auto)
		{
			object[] p={CHANnel_N_};
			// rtn[0] must be a boxed int. Any other boxed type throws InvalidCastException on
			// unboxing.
			object[] rtn=_behavior.Invoke(1,p);
			auto=(int)rtn[0];
		}

		/// <summary>
		/// Query : CHANnel[1-4]|CHANnel<N>:DISPlay:AUTO?
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="auto">int auto</param>
		public virtual void Query(int CHANnel_N_,out int auto)
		{
			object[] p={CHANnel_N_};
			object[] rtn=_behavior.Invoke(1,p);
			auto=(int)rtn[0];
		}
	}
}
