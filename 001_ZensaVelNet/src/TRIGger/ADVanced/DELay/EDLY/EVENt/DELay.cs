/*
 * Sets and reads the edge_number value at TRIGger:ADVanced:DELay:EDLY:EVENt:DELay. Both Command
 * overloads box their argument into a one-element array for syntax 0. Query invokes syntax 1 and
 * unboxes the first result as an int.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Tractor;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.DELay {
    public class DELayClass {
        private IBehavior _behavior;

        internal DELayClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:ADVanced:DELay:EDLY:EVENt:DELay")).Resource;
            }
            catch(NullReferenceException) {}
        }

        public virtual int CommandTimeout {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual int QueryTimeout {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        public virtual void Command(int edge_number) {
            var arg0 = edge_number;
            var args = new object[] {
                arg0
            };
            var ret = _behavior.Invoke(0, args);
        }

        /// <summary>
        /// Uses the same syntax 0 as the int overload; only the boxed type differs, so a value can
        /// be sent as text.
        /// </summary>
        public virtual void Command(string edge_number) {
            var arg0 = edge_number;
            var args = new object[] {
                arg0
            };
            var ret = _behavior.Invoke(0, args);
        }

        public virtual void Query(out int edge_number) {
            var args = new object[] {
            };
            var ret = _behavior.Invoke(1, args);
            // Unboxing needs a boxed int. A null throws NullReferenceException, and any other
            // type, long or string included, throws InvalidCastException.
            edge_number = (int)ret[0];
        }
    }
}
