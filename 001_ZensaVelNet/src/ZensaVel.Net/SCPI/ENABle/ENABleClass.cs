/*
 * Wraps the root-level ENABle node as a send-only command. Command sends one string through syntax
 * 0, and CommandTimeout reads and writes that syntax's Timeout.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ENABle {
    public class ENABleClass {
        
        private IBehavior _behavior;
        
        internal ENABleClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("ENABle")).Resource));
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
        
        /// <summary>
        /// The string is marked NumericRangeValueList and goes into a one-element array without any
        /// parsing here.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string str) {
            object[] pValues = new object[] {
                    str};
            this._behavior.Invoke(0, pValues);
        }
    }
}
