using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.ZensaVel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.CONVolve
{
	/// <summary>
	/// Wraps CHANnel:ISIM:CONVolve. It exposes only a command, so only syntax 0 is used and there
	/// is no QueryTimeout or Query.
	/// </summary>
	public class CONVolveClass
	{
		private IBehavior _behavior;
		internal CONVolveClass(ISource rh)
		{
			try
			{
				// A NullReferenceException here is swallowed, leaving _behavior null until the
				// first call fails.
				_behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("CHANnel:ISIM:CONVolve")).Resource;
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
			// Index 0 is the only syntax this wrapper touches.
			get{ return((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout ;}
			set{ ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;}
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:CONVolve <s_parameter_file> {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="s_parameter_file">string s_parameter_file</param>
		/// <param name="boolean">bool boolean</param>
		public virtual void Command(uint CHANnel_N_,string s_parameter_file,bool boolean)
		{
			// The file name and flag are forwarded in the order the command expects: channel,
			// file, flag.
			object[] p={CHANnel_N_,s_parameter_file,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:CONVolve <s_parameter_file> {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="s_parameter_file">string s_parameter_file</param>
		/// <param name="boolean">int boolean</param>
		public virtual void Command(uint CHANnel_N_,string s_parameter_file,int boolean)
		{
			object[] p={CHANnel_N_,s_parameter_file,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:CONVolve <s_parameter_file> {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="s_parameter_file">string s_parameter_file</param>
		/// <param name="boolean">object boolean</param>
		public virtual void Command(uint CHANnel_N_,string s_parameter_file,object boolean= null)
		{
			// A call with just a channel and a file binds to this overload, because it is the only
			// one with a default, and sends null for the flag. A literal null as the third
			// argument binds to the string overload instead, which also sends null.
			object tmp_boolean=boolean;
			// DBNull.Value is a singleton, so reference equality is enough. Mapping it to null
			// makes a database-style missing value behave like an omitted flag.
			if(Object.ReferenceEquals(boolean,DBNull.Value) )
				tmp_boolean=null;
			object[] p={CHANnel_N_,s_parameter_file,tmp_boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:CONVolve <s_parameter_file> {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">uint</param>
		/// <param name="s_parameter_file">string s_parameter_file</param>
		/// <param name="boolean">string boolean</param>
		public virtual void Command(uint CHANnel_N_,string s_parameter_file,string boolean)
		{
			object[] p={CHANnel_N_,s_parameter_file,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:CONVolve <s_parameter_file> {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="s_parameter_file">string s_parameter_file</param>
		/// <param name="boolean">bool boolean</param>
		public virtual void Command(int CHANnel_N_,string s_parameter_file,bool boolean)
		{
			object[] p={CHANnel_N_,s_parameter_file,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:CONVolve <s_parameter_file> {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="s_parameter_file">string s_parameter_file</param>
		/// <param name="boolean">int boolean</param>
		public virtual void Command(int CHANnel_N_,string s_parameter_file,int boolean)
		{
			object[] p={CHANnel_N_,s_parameter_file,boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:CONVolve <s_parameter_file> {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="s_parameter_file">string s_parameter_file</param>
		/// <param name="boolean">object boolean</param>
		public virtual void Command(int CHANnel_N_,string s_parameter_file,object boolean= null)
		{
			// Same binding rules as the uint version. Two arguments select this overload, with the
			// flag left null.
			object tmp_boolean=boolean;
			// DBNull.Value becomes null, so both kinds of missing value reach the behavior the
			// same way.
			if(Object.ReferenceEquals(boolean,DBNull.Value) )
				tmp_boolean=null;
			object[] p={CHANnel_N_,s_parameter_file,tmp_boolean};
			_behavior.Invoke(0,p);
			return ;
		}

		/// <summary>
		/// Command : CHANnel[1-4]|CHANnel<N>:ISIM:CONVolve <s_parameter_file> {ON|OFF|1|0}
		/// </summary>
		/// <param name="CHANnel_N_">int</param>
		/// <param name="s_parameter_file">string s_parameter_file</param>
		/// <param name="boolean">string boolean</param>
		public virtual void Command(int CHANnel_N_,string s_parameter_file,string boolean)
		{
			object[] p={CHANnel_N_,s_parameter_file,boolean};
			_behavior.Invoke(0,p);
			return ;
		}
	}
}
