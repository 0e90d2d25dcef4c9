/*
 * Sets and reads the WAVeform:POINts:MODE setting as a string. The POINts wrapper builds it with
 * the same source, so both resolve their nodes from one tree. Syntax 0 carries Command's single
 * argument and syntax 1 the Query reply, and each timeout property targets the syntax of its
 * method.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.POINts.MODE {
    public class MODEClass {
        private IBehavior _behavior;

        /// <summary>
        /// A NullReferenceException during lookup is swallowed, so the parent POINts wrapper still
        /// constructs and only this object's members throw later.
        /// </summary>
        internal MODEClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:POINts:MODE")).Resource));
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

        public virtual void Command(string points_mode) {
            object[] arguments = new object[] {
                    points_mode};
            this._behavior.Invoke(0, arguments);
        }

        /// <summary>
        /// No arguments are sent, and the reply's first element is cast to string.
        /// </summary>
        public virtual void Query(out string points_mode) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(1, arguments);
            points_mode = ((string)(results[0]));
        }
    }
}
