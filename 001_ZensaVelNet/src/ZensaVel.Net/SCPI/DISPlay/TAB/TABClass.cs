/*
 * Wraps the DISPlay:TAB node. Command sends a tab selector as a string through syntax 0. Query
 * sends an empty argument list through syntax 1 and returns the first reply element cast to
 * string. The two timeout properties act on syntax 0 and syntax 1, matching those calls.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.TAB {
    public class TABClass {
        
        private IBehavior _behavior;
        
        internal TABClass(ISource rh) {
            // A NullReferenceException is caught here and leaves _behavior null, deferring the
            // failure to the first member call.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:TAB")).Resource));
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
        /// The 1 to 10 bounds are attribute metadata only. The tab is a string and is sent exactly
        /// as given.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=1, MaximumScpiValue=10)] string tab) {
            object[] pValues = new object[] {
                    tab};
            this._behavior.Invoke(0, pValues);
        }
        
        public virtual void Query(out string tab) {
            object[] pValues = new object[0];
            object[] invokeReturn = this._behavior.Invoke(1, pValues);
            // A null reply element gives a null tab; a non-string element throws
            // InvalidCastException.
            tab = ((string)(invokeReturn[0]));
        }
    }
}
