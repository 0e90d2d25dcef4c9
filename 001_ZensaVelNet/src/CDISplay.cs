namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CDISplay {

	using System;

    /// <summary>
    /// <para>SCPI Name : CDISplay</para>
    /// </summary>
    public class CDISplayClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;


		/// <summary>
		/// The node lookup can fail with a NullReferenceException. That failure is swallowed and
		/// _behavior stays null, so the error shows up on the first use of CommandTimeout or
		/// Command instead.
		/// </summary>
		internal CDISplayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior) rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CDISplay")).Resource;
            } catch (System.NullReferenceException){
            }
		}

        /// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int CommandTimeout {
            // Index 0 is the only syntax this node uses. It is the same index that Command passes
            // to Invoke.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value; }
        }

        /// <summary>
        /// <para>Command : CDISplay</para>
        /// <para>SCPI Name : CDISplay</para>
        /// </summary>
        public virtual void Command() {
            object[] _paramsCommand = new object[]{};
            _behavior.Invoke(0, _paramsCommand);
        }

	}

}
