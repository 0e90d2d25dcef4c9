/*
 * Groups the MTESt:COUNt counter queries under one object that has no SCPI node of its own. The
 * constructor builds five child wrappers from the same ISource, and each child looks up its own
 * path, such as MTESt:COUNt:FAILures. Callers reach a counter through the matching property, for
 * example COUNt.FUI.Query(out v). Each property returns the instance made at construction, so a
 * timeout set on a child stays set.
 */
using System.Runtime;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt
{
/// <summary>
///<para>Represents the MTESt:COUNt subsystem commands.</para>
///<para>This topic describes the commands in the MTEST:COUNT subsystem.</para>
///</summary>
	public class COUNtClass 
	{
		    //Field
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FAILures.FAILuresClass _FAILuresField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FUI.FUIClass _FUIField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FWAVeforms.FWAVeformsClass _FWAVeformsField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.UI.UIClass _UIField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.WAVeforms.WAVeformsClass _WAVeformsField;

	    //SubSystem constructor
		internal COUNtClass(ISource rh)
		{
			// Children are built eagerly here. FAILures, FUI, FWAVeforms and UI swallow a
			// NullReferenceException from the node lookup, so construction still succeeds and a
			// missing node only shows up once that child's Query or QueryTimeout is used.
			_FAILuresField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FAILures.FAILuresClass(rh);
			_FUIField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FUI.FUIClass(rh);
			_FWAVeformsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FWAVeforms.FWAVeformsClass(rh);
			_UIField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.UI.UIClass(rh);
			_WAVeformsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.WAVeforms.WAVeformsClass(rh);
    	}

	    //Property returning children sub-systems
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FAILures.FAILuresClass FAILures { get { return _FAILuresField; } }
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FUI.FUIClass FUI { get { return _FUIField; } }
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.FWAVeforms.FWAVeformsClass FWAVeforms { get { return _FWAVeformsField; } }
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.UI.UIClass UI { get { return _UIField; } }
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.WAVeforms.WAVeformsClass WAVeforms { get { return _WAVeformsField; } }
    }
}
