/*
 * Sends a condition together with a second value to TRIGger:WINDow:CONDition, and reads the
 * condition back as a string. Both Command overloads send a two-item array to syntax 0, and Query
 * runs syntax 1. The behavior is looked up once in the constructor, and each timeout property
 * edits the syntax its call uses.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.CONDition {
    public class CONDitionClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so later calls throw
        /// NullReferenceException.
        /// </summary>
        internal CONDitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:WINDow:CONDition")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Chosen when the second argument is a string at compile time, because string is a closer
        /// match than object.
        /// </summary>
        public virtual void Command(string condition, string str) {
            object[] parameters = new object[] {
                    condition, str};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Chosen when only the condition is given, in which case str defaults to null, or when the
        /// second argument's static type is not string.
        /// </summary>
        public virtual void Command(string condition, object str=null) {
            object _str;
            // DBNull.Value is turned into null, so an omitted argument and a DBNull argument both
            // reach Invoke as null. Any other object passes through unchanged.
            _str = (str==System.DBNull.Value) ? null : str;
            object[] parameters = new object[] {
                    condition, _str};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out string condition) {
            object[] parameters = new object[0];
            object[] returns = _behavior.Invoke(1, parameters);
            // Only the condition is read back; the second value sent by Command is not returned by
            // this query.
            condition = ((string)(returns[0]));
        }
    }
}
