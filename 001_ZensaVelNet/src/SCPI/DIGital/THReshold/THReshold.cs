/*
 * Wraps the SCPI node at path DIGital:THReshold and forwards calls to its behavior. Each Command
 * overload sends a digital index and a threshold to syntax 0, and Query sends the index to syntax
 * 1 and returns the first result as a string. CommandTimeout and QueryTimeout read or write the
 * Timeout of the syntax that the matching calls use.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.THReshold {
    public class THResholdClass {
        /// <summary>
        /// Stays null when the constructor's lookup throws NullReferenceException, and no member
        /// checks it before use.
        /// </summary>
        private IBehavior _behavior;
        internal THResholdClass(ISource rh) {
            try {
                // A NullReferenceException from GetNode or from reading Resource is caught and
                // ignored, so the object is still constructed.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("DIGital:THReshold")).Resource;
            } catch (NullReferenceException) {
            }
        }
        /// <summary>
        /// Index 0 is the syntax that every Command overload invokes, so this timeout applies to
        /// those calls.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Index 1 is the syntax that both Query overloads invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        /// <summary>
        /// The int/uint and Double/String overloads differ only in static types, and each sends the
        /// same two-element array with the index first and the threshold second.
        /// </summary>
        public virtual void Command(uint DIGital_N_, System.Double threshold) {
            object[] _args = new object[] {
                    DIGital_N_,
                    threshold};
            _behavior.Invoke(0, _args);
        }
        public virtual void Command(uint DIGital_N_, System.String threshold) {
            object[] _args = new object[] {
                    DIGital_N_,
                    threshold};
            _behavior.Invoke(0, _args);
        }
        public virtual void Command(int DIGital_N_, System.Double threshold) {
            object[] _args = new object[] {
                    DIGital_N_,
                    threshold};
            _behavior.Invoke(0, _args);
        }
        public virtual void Command(int DIGital_N_, System.String threshold) {
            object[] _args = new object[] {
                    DIGital_N_,
                    threshold};
            _behavior.Invoke(0, _args);
        }
        public virtual void Query(uint DIGital_N_, out System.String threshold) {
            object[] _args = new object[] {
                    DIGital_N_};
            object[] _result = _behavior.Invoke(1, _args);
            // Only the first result element is read. A non-string value makes the cast throw
            // InvalidCastException, and a null comes back as null.
            threshold = (System.String)_result[0];
        }
        public virtual void Query(int DIGital_N_, out System.String threshold) {
            object[] _args = new object[] {
                    DIGital_N_};
            object[] _result = _behavior.Invoke(1, _args);
            threshold = (System.String)_result[0];
        }
    }
}
