/*
 * Wraps the DISPlay:LABList node with one command and one query. Command sends a string array as
 * the single argument of syntax 0, and Query invokes syntax 1 with no arguments and returns the
 * first result element as a string array. CommandTimeout and QueryTimeout read the Timeout of the
 * matching syntax, 0 and 1 respectively.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.LABList {
    using System;
    
    
    public class LABListClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LABListClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DISPlay:LABList")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The array reference goes into the single argument slot as it is. A null array is sent as
        /// null, and no DBNull handling applies.
        /// </summary>
        public virtual void Command(string[] binaryBlockData) {
            object[] arguments = new object[1];
            arguments[0] = binaryBlockData;
            object[] resultArray = this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out string[] binaryBlockData) {
            object[] arguments = new object[0];
            object[] resultArray = this._behavior.Invoke(1, arguments);
            // The cast gives null for a null element and throws InvalidCastException if the
            // element is not a string[].
            binaryBlockData = ((string[])(resultArray[0]));
        }
    }
}
