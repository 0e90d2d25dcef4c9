/*
 * Resolves the SCPI node DISK:PWD from the source and offers only a query. It invokes syntax 0
 * with no arguments and returns the first result as a string.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.PWD {
    public class PWDClass {
        private IBehavior _behavior;
        internal PWDClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("DISK:PWD")).Resource;
            } catch (NullReferenceException) {
            }
        }
        /// <summary>
        /// Index 0 is the query syntax here, because this wrapper has no Command.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        public virtual void Query(out System.String present_working_directory) {
            object[] _args = new object[] {
                    };
            object[] _result = _behavior.Invoke(0, _args);
            // A non-string first element makes the cast throw InvalidCastException, and a null
            // comes back as null.
            present_working_directory = (System.String)_result[0];
        }
    }
}
