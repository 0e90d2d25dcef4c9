/*
 * Wraps the SCPI node RECall:WMEMory:STARt, whose one command syntax takes two values in order:
 * the WMEMory_r_ selector, then a file name. Six Command overloads cross uint, int or object for
 * the selector with string or object for the name. Each overload builds a two-slot array in that
 * order and invokes syntax 0, so they differ only in which arguments C# overload resolution routes
 * to them and in mapping DBNull.Value to null.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.WMEMory.STARt {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    using Agilent.CommandExpert;
    public class STARtClass {
        
        private IBehavior _behavior;
        
        internal STARtClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("RECall:WMEMory:STARt")).Resource));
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
        
        public virtual void Command(uint WMEMory_r_, string file_name) {
            object[] parameters = new object[] {
                    WMEMory_r_,
                    file_name};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Command(2u) lands here with file_name defaulting to null, so Invoke receives {2u, null}.
        /// </summary>
        public virtual void Command(uint WMEMory_r_, object file_name=null) {
            object tempVar3=file_name;
            if (file_name==System.DBNull.Value) {
                tempVar3=null;
            }
            object[] parameters = new object[] {
                    WMEMory_r_,
                    tempVar3};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(int WMEMory_r_, string file_name) {
            object[] parameters = new object[] {
                    WMEMory_r_,
                    file_name};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// A plain int literal picks the int overloads. Command(1) reaches this one and sends {1,
        /// null}, while Command(1, "f") reaches the int, string overload instead.
        /// </summary>
        public virtual void Command(int WMEMory_r_, object file_name=null) {
            object tempVar4=file_name;
            if (file_name==System.DBNull.Value) {
                tempVar4=null;
            }
            object[] parameters = new object[] {
                    WMEMory_r_,
                    tempVar4};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Only an argument typed as object, such as DBNull.Value, reaches the object overloads.
        /// Command(DBNull.Value, "f") lands here and sends {null, "f"}.
        /// </summary>
        public virtual void Command(object WMEMory_r_, string file_name) {
            object tempVar5=WMEMory_r_;
            if (WMEMory_r_==System.DBNull.Value) {
                tempVar5=null;
            }
            object[] parameters = new object[] {
                    tempVar5,
                    file_name};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Each slot is mapped on its own. For example, Command(DBNull.Value, DBNull.Value) sends
        /// {null, null}, and Command((object)3, DBNull.Value) sends {3, null}.
        /// </summary>
        public virtual void Command(object WMEMory_r_, object file_name=null) {
            object tempVar6=WMEMory_r_;
            if (WMEMory_r_==System.DBNull.Value) {
                tempVar6=null;
            }
            object tempVar7=file_name;
            if (file_name==System.DBNull.Value) {
                tempVar7=null;
            }
            object[] parameters = new object[] {
                    tempVar6,
                    tempVar7};
            this._behavior.Invoke(0, parameters);
        }
    }
}
