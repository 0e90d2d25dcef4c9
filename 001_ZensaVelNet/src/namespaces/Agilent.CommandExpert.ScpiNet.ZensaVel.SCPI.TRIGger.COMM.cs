/*
 * Collects the communication-trigger subsystems under TRIGger:COMM, such as baud rate (BWIDth) and
 * encoding protocol (ENCode), behind one object. All five children are created in the constructor
 * from the same resource handler and are then only read through getters. Callers therefore reach
 * calls like COMM.BWIDth.Command(...) without building subsystem objects themselves.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM {
	/// <summary>Represents the COMM subsystem.</summary>
	public class COMMClass {
		
		/// <summary>
		/// Each child looks up its own SCPI node when it is built. BWIDth, for instance, looks up
		/// TRIGger:COMM:BWIDth and keeps a null behavior if that lookup throws
		/// NullReferenceException, so a failed lookup shows only when the child is later used, not
		/// here.
		/// </summary>
		internal COMMClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			this._BWIDthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.BWIDth.BWIDthClass(rh);
			this._ENCodeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.ENCode.ENCodeClass(rh);
			this._PATTernField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.PATTern.PATTernClass(rh);
			this._POLarityField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.POLarity.POLarityClass(rh);
			this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.SOURce.SOURceClass(rh);
		}
		/// <summary>
		/// Private and written only by the constructor, so every getter below returns the same
		/// child for this object's lifetime.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.BWIDth.BWIDthClass _BWIDthField;
		
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.ENCode.ENCodeClass _ENCodeField;
		
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.PATTern.PATTernClass _PATTernField;
		
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.POLarity.POLarityClass _POLarityField;
		
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.SOURce.SOURceClass _SOURceField;
		
		/// <summary>Gets the BWIDth class.</summary>
		/// <value>The BWIDth class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.BWIDth.BWIDthClass BWIDth {
			get {
				return this._BWIDthField;
			}
		}
		
		/// <summary>Gets the ENCode class.</summary>
		/// <value>The ENCode class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.ENCode.ENCodeClass ENCode {
			get {
				return this._ENCodeField;
			}
		}
		
		/// <summary>Gets the PATTern class.</summary>
		/// <value>The PATTern class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.PATTern.PATTernClass PATTern {
			get {
				return this._PATTernField;
			}
		}
		
		/// <summary>Gets the POLarity class.</summary>
		/// <value>The POLarity class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.POLarity.POLarityClass POLarity {
			get {
				return this._POLarityField;
			}
		}
		
		/// <summary>Gets the SOURce class.</summary>
		/// <value>The SOURce class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.SOURce.SOURceClass SOURce {
			get {
				return this._SOURceField;
			}
		}
	}
}
