/*
 * Wraps the STATus:QUEStionable:CONDition node of the source's SCPI tree as a read-only query that
 * returns an Int32. The constructor looks up the node once, and QueryTimeout and Query both work
 * through the behavior it found.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.CONDition
{

    public class CONDitionClass
    {
    #region Fields
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
    #endregion //Fields

        internal CONDitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STATus:QUEStionable:CONDition")).Resource));
            }
            catch(NullReferenceException) {
                // A failed lookup leaves _behavior null, so construction still succeeds but
                // QueryTimeout and Query then throw NullReferenceException.
                this._behavior = null;
            }
        }

        #region Timeouts
 		public virtual System.Int32 QueryTimeout {
            get {
                // Reads and writes the timeout on the first syntax, the same index that Query
                // passes to Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        #endregion //Timeouts
		
		#region Methods
	    public virtual void Query(out System.Int32 condition)
	    {
			object[] para = new object[] {
			};
	    
            object[] __RetVal = _behavior.Invoke(0, para);
            
            // The first returned element is unboxed directly to Int32, which throws
            // InvalidCastException if the behavior returned a boxed value of any other type.
            condition = ((System.Int32)(__RetVal[0]));
            
	    }
	    #endregion //Methods 

    }
}
