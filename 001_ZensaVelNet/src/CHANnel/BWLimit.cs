namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.BWLimit {

	using System;

    /// <summary>
    /// <para>SCPI Name : CHANnel:BWLimit</para>
    /// </summary>
    public class BWLimitClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;


		/// <summary>
		/// A NullReferenceException from the lookup is swallowed and _behavior stays null.
		/// CommandTimeout, QueryTimeout, Command and Query then fail with NullReferenceException on
		/// first use rather than here.
		/// </summary>
		internal BWLimitClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior) rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:BWLimit")).Resource;
            } catch (System.NullReferenceException){
            }
		}

        /// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int CommandTimeout {
            // Syntaxes[0] is the command syntax and Syntaxes[1] is the query syntax, matching
            // Invoke(0) and Invoke(1) below. Swapping an index would change the timeout of the
            // other operation.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value; }
        }/// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int QueryTimeout {
            // The value is written into the shared behavior description, so it applies to every
            // later query through this node until it is set again.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value; }
        }

        /// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:BWLimit 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:BWLimit</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, bool boolean) {
            // The six Command overloads differ only in the C# types of the channel and the state.
            // Each one boxes both values into a two-element array ordered channel, then state. The
            // range 1 to 8 is not checked here.
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:BWLimit 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:BWLimit</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, int boolean) {
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:BWLimit 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:BWLimit</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, string boolean) {
            // The string form is passed through unparsed, so values such as OFF or ON reach Invoke
            // as given.
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:BWLimit 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:BWLimit</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, bool boolean) {
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:BWLimit 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:BWLimit</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, int boolean) {
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:BWLimit 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:BWLimit</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, string boolean) {
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }

        /// <summary>
        /// <para>Query : CHANnel&lt;N&gt;:BWLimit?</para>
        /// <para>SCPI Name : CHANnel:BWLimit</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="bwlimit">Type INTEGER BOOLEAN</param>
        public virtual void Query(uint CHANnel_N_, out int bwlimit) {
            // The (int) cast unboxes, so the first returned element must be a boxed int. Any other
            // boxed numeric type throws InvalidCastException instead of converting.
            object[] _paramsQuery = new object[]{CHANnel_N_};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            bwlimit = (int)_retValQuery[0];
        }/// <summary>
        /// <para>Query : CHANnel&lt;N&gt;:BWLimit?</para>
        /// <para>SCPI Name : CHANnel:BWLimit</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="bwlimit">Type INTEGER BOOLEAN</param>
        public virtual void Query(int CHANnel_N_, out int bwlimit) {
            // This matches the uint overload; only the channel parameter type differs.
            object[] _paramsQuery = new object[]{CHANnel_N_};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            bwlimit = (int)_retValQuery[0];
        }

	}

}
