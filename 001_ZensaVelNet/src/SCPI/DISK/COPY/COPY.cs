/*
 * Resolves the SCPI node DISK:COPY from the source and sends a source file name and a destination
 * file name through syntax 0. CommandTimeout reads or writes that syntax's Timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.COPY {
    public class COPYClass {
        private IBehavior _behavior;
        internal COPYClass(ISource rh) {
            try {
                // A NullReferenceException here is swallowed, so construction succeeds and
                // _behavior stays null.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("DISK:COPY")).Resource;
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
        public virtual void Command(System.String source_file, System.String dest_file) {
            // Order matters here, because the behavior receives source_file first and dest_file
            // second.
            object[] _args = new object[] {
                    source_file,
                    dest_file};
            _behavior.Invoke(0, _args);
        }
    }
}
