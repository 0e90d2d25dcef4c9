namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.SKEW {

	using System;

    /// <summary>
    /// <para>SCPI Name : CALibrate:SKEW</para>
    /// </summary>
    public class SKEWClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;


		/// <summary>
		/// A failed lookup that throws NullReferenceException is swallowed, so _behavior stays null
		/// until a member dereferences it.
		/// </summary>
		internal SKEWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior) rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:SKEW")).Resource;
            } catch (System.NullReferenceException){
            }
		}

        /// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int CommandTimeout {
            // Syntaxes[0] pairs with Invoke(0) in Command, and Syntaxes[1] pairs with Invoke(1) in
            // Query. Each keeps its own timeout.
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
        /// <para>Command : CALibrate:SKEW DM|INT,&lt;skew_value&gt;</para>
        /// <para>SCPI Name : CALibrate:SKEW</para>
        /// </summary>
        /// <param name="channel">Type STRING</param>
        /// <param name="skew_value">Type INTEGER | REAL Symbolic type=User Defined Type name=skew_value default unit=No Default Units in UNSPECIFIED</param>
        public virtual void Command(string channel, double skew_value) {
            // The channel string is documented as DM or INT and is sent unchecked as the first
            // element, followed by the boxed double.
            object[] _paramsCommand = new object[]{channel,skew_value};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CALibrate:SKEW DM|INT,&lt;skew_value&gt;</para>
        /// <para>SCPI Name : CALibrate:SKEW</para>
        /// </summary>
        /// <param name="channel">Type STRING</param>
        /// <param name="skew_value">Type INTEGER | REAL Symbolic type=User Defined</param>
        /// <param name="skew_valueUnits">Type String. Define unit for skew_value</param>
        public virtual void Command(string channel, double skew_value, string skew_valueUnits) {
            // UnitaryValue carries the number and unit as one parameter, so the array still holds
            // exactly two elements, channel then value.
            object[] _paramsCommand = new object[]{channel,new Keysight.CommandExpert.DataModel.UnitaryValue(skew_value, skew_valueUnits)};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CALibrate:SKEW DM|INT,&lt;skew_value&gt;</para>
        /// <para>SCPI Name : CALibrate:SKEW</para>
        /// </summary>
        /// <param name="channel">Type STRING</param>
        /// <param name="skew_value">Type INTEGER | REAL Symbolic type=User Defined Type name=skew_value default unit=No Default Units in UNSPECIFIED</param>
        public virtual void Command(string channel, string skew_value) {
            // The skew text is forwarded unparsed, so any unit or symbolic value inside it reaches
            // Invoke as written.
            object[] _paramsCommand = new object[]{channel,skew_value};
            _behavior.Invoke(0, _paramsCommand);
        }

        /// <summary>
        /// <para>Query : CALibrate:SKEW? DM|INT</para>
        /// <para>SCPI Name : CALibrate:SKEW</para>
        /// </summary>
        /// <param name="channel">Type STRING</param>
        /// <param name="skew_value">Type INTEGER | REAL Symbolic type=User Defined Type name=skew_value default unit=No Default Units in UNSPECIFIED</param>
        public virtual void Query(string channel, out string skew_value) {
            // The reply is taken as a string, although Command accepts a double. Callers must
            // parse a numeric reply themselves, and a non-string result throws
            // InvalidCastException.
            object[] _paramsQuery = new object[]{channel};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            skew_value = (string)_retValQuery[0];
        }

	}

}
