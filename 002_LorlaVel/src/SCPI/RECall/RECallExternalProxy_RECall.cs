/*
 * Proxy for the "RECall" node and root of its subtree. The constructor tries to resolve the node's
 * own behavior, then always creates the FILename, MASK, PWD, SETup and WMEMory sub-proxies from
 * the same source. The node's own behavior backs only a no-argument Query on syntax 0 that returns
 * a string. Each getter returns the child built here, so every caller shares those instances.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.FILename;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.MASK;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.PWD;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.SETup;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.WMEMory;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall
{
	public class RECallClass
	{
		private IBehavior _behavior;
		private FILenameClass _FILenameField;
		private MASKClass _MASKField;
		private PWDClass _PWDField;
		private SETupClass _SETupField;
		private WMEMoryClass _WMEMoryField;
		
		internal RECallClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// A null result is swallowed and leaves _behavior null, which makes QueryTimeout
				// and Query throw NullReferenceException when used.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("RECall"));
				_behavior = (IBehavior)propValue.Resource;
			} catch (System.NullReferenceException) {}
			// The children are built outside the try, so they are still constructed and resolve
			// their own paths when the "RECall" lookup fails.
			_FILenameField = new FILenameClass(rh);
			_MASKField = new MASKClass(rh);
			_PWDField = new PWDClass(rh);
			_SETupField = new SETupClass(rh);
			_WMEMoryField = new WMEMoryClass(rh);
		}
		
		public virtual int QueryTimeout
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
		public virtual FILenameClass FILename
		{
			get
			{
				return _FILenameField;
			}
		}
		public virtual MASKClass MASK
		{
			get
			{
				return _MASKField;
			}
		}
		public virtual PWDClass PWD
		{
			get
			{
				return _PWDField;
			}
		}
		public virtual SETupClass SETup
		{
			get
			{
				return _SETupField;
			}
		}
		public virtual WMEMoryClass WMEMory
		{
			get
			{
				return _WMEMoryField;
			}
		}
		// [QRY]
		public virtual void Query(out string recall)
		{
			object[] arg = new object[]{};
			object[] retval = _behavior.Invoke(0, arg);
			// A null reply element gives a null recall, and a non-string one throws
			// InvalidCastException.
			recall = ((string)(retval[0]));
		}
	}
}
