/*
 * Wraps the DISPlay:ROW node. Command sends a row number through syntax 0, either as an int or as
 * a string. Query sends an empty argument list through syntax 1 and unboxes the first returned
 * element as an int. Each timeout property acts on the syntax with the same index that its call
 * uses.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.ROW {
    public class ROWClass {
        
        private IBehavior _behavior;
        
        internal ROWClass(ISource rh) {
            // A NullReferenceException here is caught, leaving _behavior null. Later calls then
            // fail instead of this constructor.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:ROW")).Resource));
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
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The 0 to 11 range is declared only in the attribute and is not checked here, so a value
        /// such as 12 still reaches Invoke.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.SimpleIntegerRange, MinimumScpiValue=0, MaximumScpiValue=11)] int row_number) {
            object[] pValues = new object[] {
                    row_number};
            this._behavior.Invoke(0, pValues);
        }
        
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string row_number) {
            object[] pValues = new object[] {
                    row_number};
            this._behavior.Invoke(0, pValues);
        }
        
        public virtual void Query(out int row_number) {
            object[] pValues = new object[0];
            object[] invokeReturn = this._behavior.Invoke(1, pValues);
            // Unboxing requires a boxed int exactly; a boxed long or a string in the reply throws
            // InvalidCastException.
            row_number = ((int)(invokeReturn[0]));
        }
    }
}
