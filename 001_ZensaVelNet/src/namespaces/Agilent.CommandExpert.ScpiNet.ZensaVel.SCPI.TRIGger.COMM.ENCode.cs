namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.ENCode {
	using System;
	
	/// <summary>Represents the ENCode subsystem.</summary>
	public class ENCodeClass {
		/// <summary>
		/// Null until the node is found. Every member dereferences it without a check.
		/// </summary>
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>Initializes a new instance of the ENCodeClass class.</summary>
		/// <param name="rh">Resource handler to assign to the subsystem.</param>
		internal ENCodeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// A null rh or a null node is absorbed here, leaving _behavior null. Other exception
			// types reach the caller.
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:COMM:ENCode")).Resource));
			}
			catch (System.NullReferenceException ) {
			}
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
			get {
				// Slot 0 governs the command syntax timeout only.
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
			get {
				// Slot 1 governs the query syntax timeout. It must match Invoke(1, ...) below.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}

		/// <summary>
		/// Set the protocol used for the encoded bit stream.
		/// This method command sends the SCPI command <c>:TRIGger:COMM:ENCode</c>.
		/// </summary>
		/// <param name="encode"> User is responsible for setting the decoding threshold, bits per word, word
		/// parallel/serial, bit and word ordering etc. </param>
		public virtual void Command(string encode) {
			// The protocol name is passed through as text, with no check against the supported
			// choices.
			object[] args = new object[1];
			args[0] = encode;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query the encode trigger protocol.
		/// This method command sends the SCPI query <c>:TRIGger:COMM:ENCode?</c>.
		/// </summary>
		/// <param name="encode"> User is responsible for setting the decoding threshold, bits per word, word
		/// parallel/serial, bit and word ordering etc. </param>
		public virtual void Query(out string encode) {
			object[] args = new object[0];
			object[] _returnArray = _behavior.Invoke(1, args);
			// Reference cast: a null reply stays null, and a non-string reply throws
			// InvalidCastException.
			encode = ((string)(_returnArray[0]));
		}
		
	}
}
