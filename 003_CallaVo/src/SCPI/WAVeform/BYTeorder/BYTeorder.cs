/*
 * Wraps the WAVeform:BYTeorder node of the SCPI tree as a send and read pair. The constructor
 * looks the node up once through the supplied source and keeps its behavior. Command sends one
 * string through syntax 0 and Query reads one string back through syntax 1, and each timeout
 * property reads or writes the Timeout of the syntax its own method invokes.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.BYTeorder {
    public class BYTeorderClass {
        private IBehavior _behavior;

        /// <summary>
        /// If the lookup throws NullReferenceException, the exception is swallowed and _behavior
        /// stays null, so each later member call fails on the null reference instead of here.
        /// </summary>
        internal BYTeorderClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:BYTeorder")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        /// <summary>
        /// Gets or sets the timeout in milliseconds for Command().
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout in milliseconds for Query().
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual void Command(string value) {
            object[] arguments = new object[] {
                    value};
            this._behavior.Invoke(0, arguments);
        }

        public virtual void Query(out string value) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(1, arguments);
            value = ((string)(results[0]));
        }
    }
}
