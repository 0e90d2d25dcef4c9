/*
 * Wraps the SCPI node SAVE:LISTer:STARt, which has two command syntaxes here and no query.
 * Command1 invokes syntax 0 with no values, and the Command2 overloads invoke syntax 1 with one
 * file-name value. Command1Timeout and Command2Timeout each adjust the timeout on the syntax with
 * the matching index.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.LISTer.STARt {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    using Agilent.CommandExpert;
    public class STARtClass {
        
        private IBehavior _behavior;
        
        internal STARtClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SAVE:LISTer:STARt")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int Command1Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int Command2Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command1() {
            // An empty array rather than null is passed, so syntax 0 receives a parameter list
            // with zero entries.
            object[] parameters = new object[0];
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command2(string file_name) {
            object[] parameters = new object[] {
                    file_name};
            this._behavior.Invoke(1, parameters);
        }
        
        /// <summary>
        /// Command2("f") binds to the string overload. Command2() or Command2(DBNull.Value) binds
        /// here and sends null in the single slot of syntax 1, while any other object passes
        /// through unchanged.
        /// </summary>
        public virtual void Command2(object file_name=null) {
            object tempVar9=file_name;
            if (file_name==System.DBNull.Value) {
                tempVar9=null;
            }
            object[] parameters = new object[] {
                    tempVar9};
            this._behavior.Invoke(1, parameters);
        }
    }
}
