/*
 * Wraps the TRIGger:PATTern:LOGic node, where both writing and reading are keyed by a selector
 * string str. Command sends {str, logic} to behavior entry 0. Query sends {str} to entry 1 and
 * returns the first reply element as the logic string, so unlike the other query wrappers here, it
 * takes an input argument. The timeout properties map to Syntaxes[0] and Syntaxes[1], matching the
 * invoke indices.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using NodeMessageEventArgs = Keysight.CommandExpert.InstrumentAbstraction.MessageEventArgs;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel
{
    namespace SCPI.TRIGger.PATTern.LOGic
    {
        public class LOGicClass
        {
            IBehavior _behavior;
        
            internal LOGicClass(ISource rh)
            {
                try
                {
                    // A NullReferenceException here is swallowed, so a missing node shows up only
                    // when Command, Query or a timeout is used.
                    _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:PATTern:LOGic")).Resource;
                }
                catch (System.NullReferenceException) { return; }
            }
            
            public virtual int CommandTimeout
            {
                get
                {
                    return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
                }
                set
                {
                    ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
                }
            }
            
            public virtual int QueryTimeout
            {
                get
                {
                    return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
                }
                set
                {
                    ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
                }
            }
            
            public virtual void Command(   string str,   string logic)
            {
                // Order matters: str goes first and logic second. In Query, str is the sole
                // argument.
                object[] parameters=new object[] {str, logic};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Query(   string str,   out string logic)
            {
                object[] parameters=new object[] {str};
                object[] ret_values = _behavior.Invoke(1, parameters);
                // The first reply element is cast to string; a non-string value throws
                // InvalidCastException.
                logic=(string)ret_values[0];
            }
        }
    }
}
