/*
 * Wraps the DISPlay:TEXT node as a send-only command. Command puts the given text in a one-element
 * array and invokes syntax 0, whose timeout CommandTimeout reads and writes.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.TEXT {
    public class TEXTClass {
        
        private IBehavior _behavior;
        
        internal TEXTClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:TEXT")).Resource));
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
        /// The text is marked Other in its attribute and is passed to Invoke unchanged; nothing
        /// here quotes, trims or checks it.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other)] string dispText) {
            object[] pValues = new object[] {
                    dispText};
            this._behavior.Invoke(0, pValues);
        }
    }
}
