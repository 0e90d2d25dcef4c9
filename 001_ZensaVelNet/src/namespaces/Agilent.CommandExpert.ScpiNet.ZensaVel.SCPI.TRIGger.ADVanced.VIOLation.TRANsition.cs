/*
 * Groups the four transition-qualifier subsystems under TRIGger:ADVanced:VIOLation:TRANsition into
 * one node. The constructor creates each child once from the same resource handler, and each child
 * looks up its own SCPI node path. This class holds no behavior of its own, so it has no timeouts,
 * Command or Query; callers go through the children, e.g. TRANsition.SOURce.HTHReshold.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition {
	/// <summary>Represents the TRANsition subsystem.</summary>
	public class TRANsitionClass {
		
		/// <summary>
		/// Children are built eagerly, and each receives the same rh, so all four work against one
		/// instrument source. A child whose node lookup throws NullReferenceException is still
		/// created, only without a bound behavior.
		/// </summary>
		internal TRANsitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			this._GTHanField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.GTHan.GTHanClass(rh);
			this._LTHanField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.LTHan.LTHanClass(rh);
			this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.SOURceClass(rh);
			this._TYPEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.TYPE.TYPEClass(rh);
		}
		/// <summary>
		/// Assigned only in the constructor, so GTHan always returns this one instance.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.GTHan.GTHanClass _GTHanField;
		
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.LTHan.LTHanClass _LTHanField;
		
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.SOURceClass _SOURceField;
		
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.TYPE.TYPEClass _TYPEField;
		
		/// <summary>Gets the GTHan class.</summary>
		/// <value>The GTHan class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.GTHan.GTHanClass GTHan {
			get {
				return this._GTHanField;
			}
		}
		
		/// <summary>Gets the LTHan class.</summary>
		/// <value>The LTHan class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.LTHan.LTHanClass LTHan {
			get {
				return this._LTHanField;
			}
		}
		
		/// <summary>Gets the SOURce class.</summary>
		/// <value>The SOURce class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.SOURceClass SOURce {
			get {
				return this._SOURceField;
			}
		}
		
		/// <summary>Gets the TYPE class.</summary>
		/// <value>The TYPE class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.TYPE.TYPEClass TYPE {
			get {
				return this._TYPEField;
			}
		}
	}
}
