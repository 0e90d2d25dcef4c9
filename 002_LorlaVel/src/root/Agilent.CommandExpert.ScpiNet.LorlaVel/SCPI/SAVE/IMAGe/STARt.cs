/*
 * Wraps the SCPI node SAVE:IMAGe:STARt as one command syntax taking a single file name, with no
 * query. Both Command overloads invoke syntax 0, and CommandTimeout adjusts that syntax's timeout.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.STARt {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    using Agilent.CommandExpert;
    public class STARtClass {
        
        private IBehavior _behavior;
        
        internal STARtClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SAVE:IMAGe:STARt")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command(string file_name) {
            object[] parameters = new object[] {
                    file_name};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Command("f") binds to the string overload. Command() or Command(DBNull.Value) binds here
        /// and sends null in the single slot, while any other object passes through unchanged.
        /// </summary>
        public virtual void Command(object file_name=null) {
            object tempVar8=file_name;
            if (file_name==System.DBNull.Value) {
                tempVar8=null;
            }
            object[] parameters = new object[] {
                    tempVar8};
            this._behavior.Invoke(0, parameters);
        }
    }
}
