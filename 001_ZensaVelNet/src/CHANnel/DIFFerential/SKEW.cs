namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DIFFerential.SKEW {

	using System;

    /// <summary>
    /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
    /// </summary>
    public class SKEWClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;


		/// <summary>
		/// A NullReferenceException during the lookup is swallowed, leaving _behavior null. The
		/// failure then surfaces in the first timeout, Command or Query call.
		/// </summary>
		internal SKEWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior) rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:DIFFerential:SKEW")).Resource;
            } catch (System.NullReferenceException){
            }
		}

        /// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int CommandTimeout {
            // Syntaxes[0] is the command syntax, used with Invoke(0). Syntaxes[1] below is the
            // query syntax, used with Invoke(1).
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value; }
        }/// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int QueryTimeout {
            // This timeout is stored on the shared query description, so it affects every later
            // Query call on this node.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value; }
        }

        /// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial?:SKEW &lt;skew&gt;</para>
        /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="skew">Type REAL Unit Type=Time Minimal=-2E-07. Maximum=2E-07</param>
        public virtual void Command(uint CHANnel_N_, double skew) {
            // The skew is in seconds, with a documented range of -2E-07 to 2E-07, which is ±200
            // ns; for example, 1.5E-07 is 150 ns. No range check is made here, and the value is
            // boxed as a double.
            object[] _paramsCommand = new object[]{CHANnel_N_,skew};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial?:SKEW &lt;skew&gt;</para>
        /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="skew">Type REAL Unit Type=Time</param>
        /// <param name="skewUnits">Type String. Define unit for skew</param>
        public virtual void Command(uint CHANnel_N_, double skew, string skewUnits) {
            // UnitaryValue bundles the number and its unit string into one parameter, so the array
            // keeps two elements, channel then skew. The range is not stated for this overload,
            // since the scale depends on the unit given.
            object[] _paramsCommand = new object[]{CHANnel_N_,new Keysight.CommandExpert.DataModel.UnitaryValue(skew, skewUnits)};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial?:SKEW &lt;skew&gt;</para>
        /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="skew">Type REAL Unit Type=Time Minimal=-2E-07. Maximum=2E-07</param>
        public virtual void Command(uint CHANnel_N_, string skew) {
            // The string form reaches Invoke unparsed. Any unit or symbolic text inside it is
            // forwarded as written.
            object[] _paramsCommand = new object[]{CHANnel_N_,skew};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial?:SKEW &lt;skew&gt;</para>
        /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="skew">Type REAL Unit Type=Time Minimal=-2E-07. Maximum=2E-07</param>
        public virtual void Command(int CHANnel_N_, double skew) {
            object[] _paramsCommand = new object[]{CHANnel_N_,skew};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial?:SKEW &lt;skew&gt;</para>
        /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="skew">Type REAL Unit Type=Time</param>
        /// <param name="skewUnits">Type String. Define unit for skew</param>
        public virtual void Command(int CHANnel_N_, double skew, string skewUnits) {
            object[] _paramsCommand = new object[]{CHANnel_N_,new Keysight.CommandExpert.DataModel.UnitaryValue(skew, skewUnits)};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial?:SKEW &lt;skew&gt;</para>
        /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="skew">Type REAL Unit Type=Time Minimal=-2E-07. Maximum=2E-07</param>
        public virtual void Command(int CHANnel_N_, string skew) {
            object[] _paramsCommand = new object[]{CHANnel_N_,skew};
            _behavior.Invoke(0, _paramsCommand);
        }

        /// <summary>
        /// <para>Query : CHANnel&lt;N&gt;:DIFFerencial?:SKEW?</para>
        /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="skew_value">Type REAL Unit Type=Time Minimal=-2E-07. Maximum=2E-07</param>
        public virtual void Query(uint CHANnel_N_, out double skew_value) {
            // The first returned element is unboxed as double and must be a boxed double. An int
            // or a string reply throws InvalidCastException.
            object[] _paramsQuery = new object[]{CHANnel_N_};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            skew_value = (double)_retValQuery[0];
        }/// <summary>
        /// <para>Query : CHANnel&lt;N&gt;:DIFFerencial?:SKEW?</para>
        /// <para>SCPI Name : CHANnel:DIFFerential:SKEW</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="skew_value">Type REAL Unit Type=Time Minimal=-2E-07. Maximum=2E-07</param>
        public virtual void Query(int CHANnel_N_, out double skew_value) {
            // Same as the uint overload; only the channel parameter type differs.
            object[] _paramsQuery = new object[]{CHANnel_N_};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            skew_value = (double)_retValQuery[0];
        }

	}

}
