// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.VERNier {
	
	
	/// <summary>
	/// Proxy for the :CHANnel&lt;n&gt;:VERNier node. Syntax 0 is the set command and syntax 1 is
	/// the query, and the Invoke indexes below use the same order.
	/// </summary>
	public class VERNierClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>
		/// If the lookup throws NullReferenceException, _behavior stays null. The constructor still
		/// succeeds, and every member below then throws on first use.
		/// </summary>
		internal VERNierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:VERNier")).Resource));
			}
			catch (System.NullReferenceException) {
			}
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:CHANnel<n>:VERNier {{0|OFF}|{1|ON}}
		///</remarks>
		public virtual int CommandTimeout {
			get {
				// Index 0 must stay the command syntax, because every Command overload invokes
				// index 0.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		/// <summary>
		///Sets the query timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Query timeout in milliseconds.</value>
		///<remarks>
		///:CHANnel<n>:VERNier?
		///</remarks>
		public virtual int QueryTimeout {
			get {
				// Index 1 is the query syntax that both Query overloads invoke.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}
		
		/// <summary>
		///CommandName:CHANnel<n>:VERNier
		///Synopsis::CHANnel<n>:VERNier {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="CHANnel_n_">CHANnel suffix. The valid range is $CHANnelMINIMUM to $CHANnelMAXIMUM</param>
		/// <param name="vernierValue">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(uint CHANnel_n_, bool vernierValue) {
			// The suffix goes in slot 0 and the state in slot 1, matching the parameter order of
			// the syntax. Swapping them would bind the state to <n>.
			object[] _inArray = new object[2];
			_inArray[0] = CHANnel_n_;
			_inArray[1] = vernierValue;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:CHANnel<n>:VERNier
		///Synopsis::CHANnel<n>:VERNier {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="CHANnel_n_">CHANnel suffix. The valid range is $CHANnelMINIMUM to $CHANnelMAXIMUM</param>
		/// <param name="vernierValue">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(uint CHANnel_n_, int vernierValue) {
			// The int is boxed as given, so values other than 0 and 1 are not rejected here.
			object[] _inArray = new object[2];
			_inArray[0] = CHANnel_n_;
			_inArray[1] = vernierValue;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:CHANnel<n>:VERNier
		///Synopsis::CHANnel<n>:VERNier {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="CHANnel_n_">CHANnel suffix. The valid range is $CHANnelMINIMUM to $CHANnelMAXIMUM</param>
		/// <param name="vernierValue">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(uint CHANnel_n_, string vernierValue) {
			// The string is passed through unchanged, with no check against 0, 1, OFF or ON.
			object[] _inArray = new object[2];
			_inArray[0] = CHANnel_n_;
			_inArray[1] = vernierValue;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:CHANnel<n>:VERNier
		///Synopsis::CHANnel<n>:VERNier {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="vernierValue">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(int CHANnel_n_, bool vernierValue) {
			// Identical to the uint overload, except that Invoke receives the suffix boxed as int.
			object[] _inArray = new object[2];
			_inArray[0] = CHANnel_n_;
			_inArray[1] = vernierValue;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:CHANnel<n>:VERNier
		///Synopsis::CHANnel<n>:VERNier {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="vernierValue">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(int CHANnel_n_, int vernierValue) {
			object[] _inArray = new object[2];
			_inArray[0] = CHANnel_n_;
			_inArray[1] = vernierValue;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:CHANnel<n>:VERNier
		///Synopsis::CHANnel<n>:VERNier {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="vernierValue">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(int CHANnel_n_, string vernierValue) {
			object[] _inArray = new object[2];
			_inArray[0] = CHANnel_n_;
			_inArray[1] = vernierValue;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::CHANnel<n>:VERNier?
		///Synopsis:
		///CHANnel<n>:VERNier?
		///Query vernier value
		///</summary>
		/// <param name="CHANnel_n_">CHANnel suffix. The valid range is $CHANnelMINIMUM to $CHANnelMAXIMUM</param>
		/// <param name="vernierValue">Valid values are 0, 1, OFF and ON</param>
		public virtual void Query(uint CHANnel_n_, out bool vernierValue) {
			// Only the suffix goes in, and the state comes back as element 0 of the returned
			// array.
			object[] _inArray = new object[1];
			_inArray[0] = CHANnel_n_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// This is an unboxing cast. It throws InvalidCastException if element 0 is not a boxed
			// bool, and NullReferenceException if it is null.
			vernierValue = ((bool)(_outArray[0]));
		}
		
		/// <summary>
		///QueryName::CHANnel<n>:VERNier?
		///Synopsis:
		///CHANnel<n>:VERNier?
		///Query vernier value
		///</summary>
		/// <param name="vernierValue">Valid values are 0, 1, OFF and ON</param>
		public virtual void Query(int CHANnel_n_, out bool vernierValue) {
			object[] _inArray = new object[1];
			_inArray[0] = CHANnel_n_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			vernierValue = ((bool)(_outArray[0]));
		}
	}
}
