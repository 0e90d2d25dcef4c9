/*
 * Turns the SEARch:RUNT:QUALifier node into an object with a command, a query and two timeouts,
 * all forwarding to one behavior found by path when the object is built. Command sends the
 * qualifier as the only argument of invocation 0. Query calls invocation 1 with no arguments and
 * takes the first element of the returned array. Syntax indexes 0 and 1 line up with those two
 * invocations.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.QUALifier {
    
    
    /// <summary>
    /// The SCPI QUALifier interface. 
    ///<para>Key:  SEARch:RUNT:QUALifier</para>
    ///</summary>
    public class QUALifierClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal QUALifierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path string names the node looked up under the SCPI hierarchy of rh; on a
                // NullReferenceException the catch leaves _behavior null instead of failing the
                // constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:RUNT:QUALifier")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// The command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// The query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // QueryTimeout reads Syntaxes[1], the syntax that Query invokes, and so relies on
                // the behavior having a syntax at index 1.
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// Actual Command is':SEARch:RUNT:QUALifier {GREaterthan|LESSthan|TIMEout}'
        /// </summary>
        public virtual void Command(string qualifier) {
            object[] arguments = new object[] {
                    qualifier};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Actual Query is ':SEARch:RUNT:QUALifier?'
        /// </summary>
        public virtual void Query(out string qualifier) {
            // Query sends no parameters, so the argument array is empty rather than null.
            object[] arguments = new object[0];
            object[] result = this._behavior.Invoke(1, arguments);
            qualifier = ((string)(result[0]));
        }
    }
}
#pragma warning restore 1591
