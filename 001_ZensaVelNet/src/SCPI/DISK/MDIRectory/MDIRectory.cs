/*
 * Resolves the SCPI node DISK:MDIRectory from the source and sends one directory string as the
 * only argument of syntax 0. CommandTimeout reads or writes that syntax's Timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.MDIRectory {
    public class MDIRectoryClass {
        private IBehavior _behavior;
        internal MDIRectoryClass(ISource rh) {
            try {
                // A NullReferenceException from the lookup is caught, leaving _behavior null while
                // construction succeeds.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("DISK:MDIRectory")).Resource;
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
        public virtual void Command(System.String directory) {
            // The directory is not checked here, and a null goes to the behavior as it is.
            object[] _args = new object[] {
                    directory};
            _behavior.Invoke(0, _args);
        }
    }
}
