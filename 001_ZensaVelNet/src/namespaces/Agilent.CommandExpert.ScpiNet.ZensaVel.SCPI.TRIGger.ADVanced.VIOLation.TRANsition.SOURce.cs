namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce {
	using System;
	
	/// <summary>Represents the SOURce subsystem.</summary>
	public class SOURceClass {
		/// <summary>
		/// Null if this node's lookup failed. The two child subsystems are unaffected, because they
		/// hold their own references.
		/// </summary>
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>Initializes a new instance of the SOURceClass class.</summary>
		/// <param name="rh">Resource handler to assign to the subsystem.</param>
		internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// Only the lookup sits inside the try. A NullReferenceException here leaves _behavior
			// null but does not stop the children from being built.
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:TRANsition:SOURce")).Resource));
			}
			catch (System.NullReferenceException ) {
			}
			// Children are created eagerly, after and outside the try. They exist even when this
			// node's own lookup failed, and each resolves its own node from the same rh.
			this._HTHResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.HTHReshold.HTHResholdClass(rh);
			this._LTHResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.LTHReshold.LTHResholdClass(rh);
		}
		
		/// <summary>Gets or sets the timeout, in milliseconds, for communication with the instrument.</summary>
		/// <remarks>
		/// <para>The <see cref="CommandTimeout" /> property instructs the I/O library how long to wait for a
		/// response from the instrument.  If the instrument does not respond before the timeout expires, an error is generated.</para>
		/// <para>A caller should always expect the timeout and catch the exception.  When catching the exception, the caller should
		/// check to see if the command actually completed.  Missing the timeout is often a normal condition.  For instance, the
		/// firmware upgrade can take several seconds and a caller may set <see cref="CommandTimeout" /> to a value less than the
		/// expected upgrade time in order to achieve a logical flow.</para>
		/// </remarks>
		public virtual int CommandTimeout {
			// Slot 0 is the command syntax. Its timeout does not carry over to the child threshold
			// subsystems.
			get {
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		/// <summary>Gets or sets the timeout, in milliseconds, for communication with the instrument.</summary>
		/// <remarks>
		/// <para>The <see cref="QueryTimeout" /> property instructs the I/O library how long to wait for a
		/// response from the instrument.  If the instrument does not respond before the timeout expires, an error is generated.</para>
		/// <para>A caller should always expect the timeout and catch the exception.  When catching the exception, the caller should
		/// check to see if the command actually completed.  Missing the timeout is often a normal condition.  For instance, the
		/// firmware upgrade can take several seconds and a caller may set <see cref="QueryTimeout" /> to a value less than the
		/// expected upgrade time in order to achieve a logical flow.</para>
		/// </remarks>
		public virtual int QueryTimeout {
			// Slot 1 is the query syntax. Its timeout is independent both of slot 0 and of the
			// children.
			get {
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}
		/// <summary>
		/// Assigned only in the constructor and never replaced, so HTHReshold always returns this
		/// same instance.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.HTHReshold.HTHResholdClass _HTHResholdField;
		
		/// <summary>
		/// Assigned only in the constructor and never replaced, so LTHReshold always returns this
		/// same instance.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.LTHReshold.LTHResholdClass _LTHResholdField;
		
		/// <summary>Gets the HTHReshold class.</summary>
		/// <value>The HTHReshold class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.HTHReshold.HTHResholdClass HTHReshold {
			get {
				return this._HTHResholdField;
			}
		}
		
		/// <summary>Gets the LTHReshold class.</summary>
		/// <value>The LTHReshold class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.LTHReshold.LTHResholdClass LTHReshold {
			get {
				return this._LTHResholdField;
			}
		}

		/// <summary>
		/// Set the transition time qualifier source. Digital channels D7-D0 are grouped as DIGital0. The digital pod 2 channels
		/// D15-D8 are grouped as DIGital1. Any other group may be defined using the DEFine command.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:TRANsition:SOURce</c>.
		/// </summary>
		/// <param name="source"> Choices well depend on the installed modules and their current configuration. Some examples are
		/// shown in the "Choices" section below. Unlike the <![CDATA[<source>]]> parameter used in other SCPI commands, the DIGital0 and
		/// DIGital1 pod groupings cannot be changed. </param>
		public virtual void Command(string source) {
			// The source name is sent as given, with no local check against the channels or groups
			// that exist.
			object[] args = new object[1];
			args[0] = source;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query the transition time qualifier source.
		/// This method command sends the SCPI query <c>:TRIGger:ADVanced:VIOLation:TRANsition:SOURce?</c>.
		/// </summary>
		/// <param name="source"> Query returns the name of the current sub-condition source waveform. </param>
		public virtual void Query(out string source) {
			object[] args = new object[0];
			// No arguments. The source name comes back in element 0.
			object[] _returnArray = _behavior.Invoke(1, args);
			// A reference cast: null passes through as null, and a non-string element throws
			// InvalidCastException.
			source = ((string)(_returnArray[0]));
		}
		
	}
}
