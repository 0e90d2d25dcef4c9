/*
 * Exposes the MEASure:DELay node as typed methods. Command sends two source arguments through
 * syntax 0. Query sends the same pair through syntax 1 and reads back one double. Four overloads
 * of each let either source be a string or an object; an object argument defaults to null, and
 * DBNull.Value is turned into null before the array is built. This lets a caller leave one or both
 * sources unset. The behavior is looked up once in the constructor, and the timeout properties act
 * on the two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.DELay {
    /// <summary>
    /// The SCPI DELay command
    /// </summary>
    public class DELayClass {
        
        /// <summary>
        /// Behavior of the MEASure:DELay node, null if the lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Looks up the node at MEASure:DELay under the SCPI hierarchy; only a
                // NullReferenceException is caught.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:DELay")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        /// <summary>
        /// Timeout of syntax 0, used by every Command overload.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, used by every Query overload.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// command MEASure:DELay 
        /// </summary>
        public virtual void Command(string source1, string source2) {
            // Both strings are passed in order as given; a null string reaches the behavior as
            // null.
            object[] p = new object[] {
                    source1,
                    source2};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DELay 
        /// </summary>
        public virtual void Command(string source1, object source2=null) {
            // A call such as Command("s1") binds here, because string is a closer match than
            // object for the first argument, and it sends "s1" followed by null.
            object source2Local=source2;
            if ((source2 == System.DBNull.Value)) {
                source2Local = null;
            }
            object[] p = new object[] {
                    source1,
                    source2Local};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DELay 
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2) {
            // Here source1 is the optional one: DBNull.Value becomes null, and source2 is sent
            // unchanged.
            object source1Local=source1;
            if ((source1 == System.DBNull.Value)) {
                source1Local = null;
            }
            object[] p = new object[] {
                    source1Local,
                    source2};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:DELay 
        /// </summary>
        public virtual void Command(object source1=null, object source2=null) {
            // Each source is converted on its own, so Command() with no arguments binds here and
            // sends two nulls.
            object source1Local=source1;
            if ((source1 == System.DBNull.Value)) {
                source1Local = null;
            }
            object source2Local=source2;
            if ((source2 == System.DBNull.Value)) {
                source2Local = null;
            }
            object[] p = new object[] {
                    source1Local,
                    source2Local};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// query MEASure:DELay?
        /// </summary>
        public virtual void Query(string source1, string source2, out double value) {
            // Sends both sources through syntax 1, the query syntax.
            object[] p = new object[] {
                    source1,
                    source2};
            object[] r = _behavior.Invoke(1, p);
            // The first reply element is unboxed to double, so it must be a boxed double. A null
            // or a boxed value of another numeric type throws.
            value = ((double)(r[0]));
        }
        
        /// <summary>
        /// query MEASure:DELay?
        /// </summary>
        public virtual void Query(string source1, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, out double value) {
            // Only source2 may be omitted or DBNull.Value; it is sent as null.
            object source2Local=source2;
            if ((source2 == System.DBNull.Value)) {
                source2Local = null;
            }
            object[] p = new object[] {
                    source1,
                    source2Local};
            object[] r = _behavior.Invoke(1, p);
            value = ((double)(r[0]));
        }
        
        /// <summary>
        /// query MEASure:DELay?
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, string source2, out double value) {
            // Mirror of the previous overload, with source1 as the optional one.
            object source1Local=source1;
            if ((source1 == System.DBNull.Value)) {
                source1Local = null;
            }
            object[] p = new object[] {
                    source1Local,
                    source2};
            object[] r = _behavior.Invoke(1, p);
            value = ((double)(r[0]));
        }
        
        /// <summary>
        /// query MEASure:DELay?
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object source1, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object source2, out double value) {
            // Both sources are optional and converted independently before the query is sent.
            object source1Local=source1;
            if ((source1 == System.DBNull.Value)) {
                source1Local = null;
            }
            object source2Local=source2;
            if ((source2 == System.DBNull.Value)) {
                source2Local = null;
            }
            object[] p = new object[] {
                    source1Local,
                    source2Local};
            object[] r = _behavior.Invoke(1, p);
            value = ((double)(r[0]));
        }
        #endregion
    }
}
