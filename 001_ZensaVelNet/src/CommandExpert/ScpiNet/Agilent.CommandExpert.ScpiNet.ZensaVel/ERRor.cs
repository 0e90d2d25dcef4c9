/*
 * Wraps the SCPI node SYSTem:ERRor, which has only a query, so its single syntax sits at index 0.
 * QueryTimeout and both Query overloads all use that index. Each Query sends one format value and
 * returns the first result cast to string.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.ERRor {
    public class ERRorClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal ERRorClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior =
                    ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                        (rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:ERRor")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }

        /// <summary>
        /// Index 0 rather than 1 because this node has no command syntax ahead of the query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// A string format binds to this overload and is sent unchanged, null included.
        /// </summary>
        public virtual void Query(string format, out string error) {
            object[] oo = new object[] {format};
            oo = this._behavior.Invoke(0, oo);
            error = ((string)(oo[0]));
        }
        
        /// <summary>
        /// A non-string format, such as DBNull.Value, comes here, and DBNull.Value is converted to
        /// null before the call.
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] object format, out string error) {
            object oFormat;
            if ((format == System.DBNull.Value)) {
                oFormat = null;
            }
            else {
                oFormat = format;
            }
            object[] oo = new object[] {oFormat};
            oo = this._behavior.Invoke(0, oo);
            error = ((string)(oo[0]));
        }
    }
}
