/*
 * Resolves the SCPI node DISK:LOAD from the source and sends a file name plus a destination
 * through syntax 0. CommandTimeout reads or writes that syntax's Timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.LOAD {
    public class LOADClass {
        private IBehavior _behavior;
        internal LOADClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("DISK:LOAD")).Resource;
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
        /// <summary>
        /// With two string arguments this overload is chosen over the object one, because string is
        /// the more specific match.
        /// </summary>
        public virtual void Command(System.String file_name, System.String destination) {
            object[] _args = new object[] {
                    file_name,
                    destination};
            _behavior.Invoke(0, _args);
        }
        /// <summary>
        /// When only a file name is given, this overload applies. DBNull.Value or an omitted
        /// destination is sent as null, so the behavior still receives two elements.
        /// </summary>
        public virtual void Command(System.String file_name, object destination = null) {
            object ArgforArgdestination = destination;
            if (destination == System.DBNull.Value) {
                ArgforArgdestination = null;
            }
            object[] _args = new object[] {
                    file_name,
                    ArgforArgdestination};
            _behavior.Invoke(0, _args);
        }
    }
}
