namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.STATus {

	using System;

    /// <summary>
    /// <para>SCPI Name : CALibrate:STATus</para>
    /// </summary>
    public class STATusClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;


		/// <summary>
		/// If the lookup throws NullReferenceException, _behavior stays null and both QueryTimeout
		/// and Query fail on first use.
		/// </summary>
		internal STATusClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior) rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:STATus")).Resource;
            } catch (System.NullReferenceException){
            }
		}

        /// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int QueryTimeout {
            // This node has only a query syntax, so index 0 here is the query. In the sibling
            // nodes, index 0 is the command and index 1 is the query.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value; }
        }

        /// <summary>
        /// <para>Query : CALibrate:STATus? &lt;period_in_hours&gt;</para>
        /// <para>SCPI Name : CALibrate:STATus</para>
        /// </summary>
        /// <param name="status">Type INTEGER | REAL Symbolic type=User Defined Type name=status default unit=No Default Units in UNSPECIFIED</param>
        public virtual void Query(out string status) {
            object[] _paramsQuery = new object[]{};
            // Invoke(0) is the query, matching Syntaxes[0]. No argument is sent, and the first
            // result must be a string or null, or the cast throws.
            object[] _retValQuery = _behavior.Invoke(0, _paramsQuery);
            status = (string)_retValQuery[0];
        }

	}

}
