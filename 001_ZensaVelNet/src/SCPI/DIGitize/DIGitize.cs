/*
 * Resolves the SCPI node DIGitize from the source and sends its command through syntax 0, either
 * with a string array or with one optional untyped value. CommandTimeout reads or writes that
 * syntax's Timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGitize {
    public class DIGitizeClass {
        private IBehavior _behavior;
        internal DIGitizeClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("DIGitize")).Resource;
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
        public virtual void Command(System.String[] digitize) {
            // The whole array goes in as one argument and is not spread across the argument list.
            object[] _args = new object[] {
                    digitize};
            _behavior.Invoke(0, _args);
        }
        public virtual void Command(object digitize = null) {
            object ArgforArgdigitize_ = digitize;
            // DBNull.Value is mapped to null, so DBNull, an explicit null and the omitted default
            // all send a null argument.
            if (digitize == System.DBNull.Value) {
                ArgforArgdigitize_ = null;
            }
            object[] _args = new object[] {
                    ArgforArgdigitize_};
            _behavior.Invoke(0, _args);
        }
    }
}
