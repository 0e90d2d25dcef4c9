/*
 * Resolves the SCPI node DISK:DELete from the source and passes one file name as the only argument
 * of syntax 0. CommandTimeout reads or writes that syntax's Timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DELete {
    public class DELeteClass {
        private IBehavior _behavior;
        internal DELeteClass(ISource rh) {
            try {
                // If the lookup throws NullReferenceException, the object is still created and
                // _behavior remains null.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("DISK:DELete")).Resource;
            } catch (NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        public virtual void Command(System.String file_name) {
            // The name is sent as given, with no check for null or empty.
            object[] _args = new object[] {
                    file_name};
            _behavior.Invoke(0, _args);
        }
    }
}
