namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.OUTPut {

	using System;

    /// <summary>
    /// Unlike the other classes, this one has no channel argument. The output name is the first
    /// parameter of every command.
    /// </summary>
    public class OUTPutClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;


		internal OUTPutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
                // If this lookup throws NullReferenceException, it is swallowed, and every member
                // fails on first use because _behavior is null.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior) rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:OUTPut")).Resource;
            } catch (System.NullReferenceException){
            }
		}

        /// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int CommandTimeout {
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value; }
        }/// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int QueryTimeout {
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value; }
        }

        /// <summary>
        /// <para>Command : CALibrate:OUTPut STRobe|MCLock|FAN|CONNCheck|CONNSIGNAL|DIODE|DIODE2|CAMPS|LASER|BDETPK|BBDETSIGNAL|C2BSIGNAL|C2BSP|B2CSP[,&lt;dc_value&gt;|CHECK]</para>
        /// </summary>
        /// <param name="output">Type STRING</param>
        /// <param name="dc_value">Type STRING=CHECK|Symbolic Real Type UNSPECIFIED default unit=No Default Units in UNSPECIFIED</param>
        public virtual void Command(string output, double dc_value) {
            // A double argument binds to this overload rather than the object one, and it is boxed
            // unchanged.
            object[] _paramsCommand = new object[]{output,dc_value};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CALibrate:OUTPut STRobe|MCLock|FAN|CONNCheck|CONNSIGNAL|DIODE|DIODE2|CAMPS|LASER|BDETPK|BBDETSIGNAL|C2BSIGNAL|C2BSP|B2CSP[,&lt;dc_value&gt;|CHECK]</para>
        /// </summary>
        /// <param name="output">Type STRING</param>
        /// <param name="dc_value">Type STRING=CHECK|Symbolic Real Type UNSPECIFIED default unit=No Default Units in UNSPECIFIED</param>
        public virtual void Command(string output, string dc_value) {
            object[] _paramsCommand = new object[]{output,dc_value};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CALibrate:OUTPut STRobe|MCLock|FAN|CONNCheck|CONNSIGNAL|DIODE|DIODE2|CAMPS|LASER|BDETPK|BBDETSIGNAL|C2BSIGNAL|C2BSP|B2CSP[,&lt;dc_value&gt;|CHECK]</para>
        /// </summary>
        /// <param name="output">Type STRING</param>
        /// <param name="dc_value">Type STRING=CHECK|Symbolic Real Type UNSPECIFIED default unit=No Default Units in UNSPECIFIED</param>
        public virtual void Command(string output, object dc_value = null) {
            // Command(output) with no second argument binds here, with dc_value null. DBNull.Value
            // is turned into null, so a DBNull from a data source reaches Invoke exactly like an
            // omitted value.
            object _dc_value = dc_value;
            if (dc_value == System.DBNull.Value) {
               _dc_value = null;
            }
            object[] _paramsCommand = new object[]{output,_dc_value};
            _behavior.Invoke(0, _paramsCommand);
        }

        /// <summary>
        /// <para>Query : CALibrate:OUTPut? STRobe|MCLock|FAN|CONNCheck|CONNSIGNAL|DIODE|DIODE2|CAMPS|LASER|BDETPK|BBDETSIGNAL|C2BSIGNAL|C2BSP|B2CSP[,&lt;dc_value&gt;|CHECK]</para>
        /// </summary>
        /// <param name="setup">Type STRING</param>
        public virtual void Query(out string setup) {
            // The query sends an empty argument array. The cast to string throws
            // InvalidCastException if the first result is not a string, while a null result passes
            // through as null.
            object[] _paramsQuery = new object[]{};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            setup = (string)_retValQuery[0];
        }

	}

}
