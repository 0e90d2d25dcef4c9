/*
 * Proxy for the "POD" node that also owns the DISPlay, SIZE and THReshold sub-proxies. The
 * constructor first tries to resolve the node's own behavior, then always builds the three
 * children from the same source. The node's own behavior serves only the setup Query through
 * syntax 0, and the child getters return the instances made here.
 */
using System;
using System.Threading;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD.DISPlay;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD.SIZE;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD.THReshold;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD
{
	public class PODClass
	{
		private IBehavior _behavior;
		private DISPlayClass _DISPlayField;
		private SIZEClass _SIZEField;
		private THResholdClass _THResholdField;
		
		internal PODClass(ISource rh)
		{
			IPropertyValue propValue;
			try {
				// A null lookup is swallowed and leaves _behavior null, so QueryTimeout and Query
				// throw on first use.
				propValue = (IPropertyValue)rh.GetNode("SCPI", new HierarchyPath("POD"));
				_behavior = (IBehavior)propValue.Resource;
			} catch (System.NullReferenceException) {}
			// The children are created after the try block, so they are built even when this
			// node's lookup failed.
			_DISPlayField = new DISPlayClass(rh);
			_SIZEField = new SIZEClass(rh);
			_THResholdField = new THResholdClass(rh);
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
		public virtual DISPlayClass DISPlay
		{
			get
			{
				return _DISPlayField;
			}
		}
		public virtual SIZEClass SIZE
		{
			get
			{
				return _SIZEField;
			}
		}
		public virtual THResholdClass THReshold
		{
			get
			{
				return _THResholdField;
			}
		}
		// [QRY]
		public virtual void Query(uint POD_n_, out string setup)
		{
			// The index is boxed as uint here and as int in the overload below. Both invoke syntax
			// 0 and take the first returned element as the setup string.
			object[] arg = new object[]{POD_n_};
			object[] retval = _behavior.Invoke(0, arg);
			// A null element yields a null setup, and a non-string element throws
			// InvalidCastException.
			setup = ((string)(retval[0]));
		}
		
		public virtual void Query(int POD_n_, out string setup)
		{
			object[] arg = new object[]{POD_n_};
			object[] retval = _behavior.Invoke(0, arg);
			setup = ((string)(retval[0]));
		}
	}
}
