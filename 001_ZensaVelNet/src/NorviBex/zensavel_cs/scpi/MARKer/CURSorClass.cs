/*
 * Queries a marker cursor through the MARKer:CURSor node, which has only a query form, so its only
 * syntax description and invocation are both at index 0. One string names the cursor, and two
 * parallel arrays come back.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.CURSor {
    using System;
    
    
    /// <summary>
    /// This class implements the SCPI command MARKer:CURSor
    /// </summary>
    public class CURSorClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal CURSorClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer:CURSor")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Index 0 is the query, because no command syntax precedes it.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(string cursor, out double[] time, out double[] measurement) {
            object[] rh = new object[1];
            rh[0] = cursor;
            // The result array must hold at least two elements, or IndexOutOfRangeException
            // follows.
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
            // Element 0 fills time and element 1 fills measurement, in that order.
            time = ((double[])(rh_RetVals[0]));
            // Both are reference casts, so a null element gives a null array. The lengths of the
            // two arrays are not compared here.
            measurement = ((double[])(rh_RetVals[1]));
        }
    }
}
