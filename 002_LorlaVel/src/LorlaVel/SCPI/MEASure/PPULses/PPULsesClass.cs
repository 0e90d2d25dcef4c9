/*
 * Maps the SCPI path MEASure:PPULses onto a command call, a query call returning a double, and two
 * timeout properties. All calls share _behavior and differ only in the syntax index they pass: 0
 * for commands and 1 for queries.
 */
using Agilent.CommandExpert.ScpiNet.LorlaVel;
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System.Runtime.InteropServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PPULses {
    public class PPULsesClass
    {
        private IBehavior         _behavior;
        /// <summary>
        /// If GetNode returns null, reading .Resource raises NullReferenceException, which is
        /// swallowed here.
        /// </summary>
        internal PPULsesClass(ISource rh) { try { _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath(@"MEASure:PPULses")).Resource; } catch (System.NullReferenceException) { } }
    
        public virtual        int CommandTimeout
        {
            get { return((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        public virtual        int QueryTimeout
        {
            get { return((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }
        /// <summary>
        /// Any value the behavior returns for syntax 0 is discarded, so this method reports nothing
        /// back except whatever Invoke throws.
        /// </summary>
        public virtual        void Command(string source){object[] argss={source};_behavior.Invoke(0,argss); }    
        public virtual        void Command([Optional, DefaultParameterValue(null)]object source){if(source ==DBNull.Value){source=null;}object[] argss={source};_behavior.Invoke(0,argss); }     
        public virtual        void Query(string source,out double @ppulses){object[] argss={source};object[] retss = _behavior.Invoke(1, argss);@ppulses = (double)retss[0]; }    
        /// <summary>
        /// Passing DBNull.Value and passing nothing produce the same one-element array {null}
        /// before Invoke(1, ...).
        /// </summary>
        public virtual        void Query([Optional, DefaultParameterValue(null)]object source,out double @ppulses){if(source ==DBNull.Value){source=null;}object[] argss={source};object[] retss = _behavior.Invoke(1, argss);@ppulses = (double)retss[0]; }
    }
}
