/*
 * Gathers the six MTESt:AMASk wrappers that build an automatic mask from a waveform; the object
 * has no SCPI node of its own, and all six share the ISource passed in. By their own command text,
 * SOURce picks the digital channel, and XDELta, YDELta and UNITs set the values that CREate reads
 * when it builds the mask from the current waveform. These are therefore set before CREate is
 * called, and SAVE then exports the mask's XY points as CSV.
 */
using System.Runtime;

using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;				
    
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk
{
/// <summary>
///<para>Represents the MTESt:AMASk subsystem commands.</para>
///</summary>
	public class AMASkClass 
	{
		    //Field
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.CREate.CREateClass _CREateField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.SAVE.SAVEClass _SAVEField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.SOURce.SOURceClass _SOURceField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.UNITs.UNITsClass _UNITsField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.XDELta.XDELtaClass _XDELtaField;
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.YDELta.YDELtaClass _YDELtaField;

	    //SubSystem constructor
		internal AMASkClass(ISource rh)
		{
			// Each child looks up its own MTESt:AMASk node and keeps it for its lifetime; a failed
			// lookup leaves that child's behavior null without throwing here.
			_CREateField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.CREate.CREateClass(rh);
			_SAVEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.SAVE.SAVEClass(rh);
			_SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.SOURce.SOURceClass(rh);
			_UNITsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.UNITs.UNITsClass(rh);
			_XDELtaField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.XDELta.XDELtaClass(rh);
			_YDELtaField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.YDELta.YDELtaClass(rh);
    	}

	    //Property returning children sub-systems
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.CREate.CREateClass CREate { get { return _CREateField; } }
		/// <summary>
		/// The getters return the instances built above, so a CommandTimeout or QueryTimeout set
		/// through, say, XDELta stays on that object for later calls.
		/// </summary>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.SAVE.SAVEClass SAVE { get { return _SAVEField; } }
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.SOURce.SOURceClass SOURce { get { return _SOURceField; } }
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.UNITs.UNITsClass UNITs { get { return _UNITsField; } }
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.XDELta.XDELtaClass XDELta { get { return _XDELtaField; } }
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.AMASk.YDELta.YDELtaClass YDELta { get { return _YDELtaField; } }
    }
}
