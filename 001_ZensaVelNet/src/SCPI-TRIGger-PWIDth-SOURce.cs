/*
 * Binds the TRIGger:PWIDth:SOURce node to a small wrapper whose only state is the resolved
 * behavior. Command writes by sending the source string as the single argument of behavior entry
 * 0. Query reads by calling entry 1 with an empty argument array. Each timeout property is tied to
 * the syntax with the same index its method invokes.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using NodeMessageEventArgs = Keysight.CommandExpert.InstrumentAbstraction.MessageEventArgs;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel
{
    namespace SCPI.TRIGger.PWIDth.SOURce
    {
        public class SOURceClass
        {
            IBehavior _behavior;
        
            internal SOURceClass(ISource rh)
            {
                try
                {
                    // Lookup is done once, here. A NullReferenceException is swallowed, so an
                    // absent node surfaces later as an exception from whichever member is used
                    // first.
                    _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:PWIDth:SOURce")).Resource;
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
            
            public virtual void Command(   string source)
            {
                // The array is positional: element 0 is the only parameter handed to syntax 0.
                object[] parameters=new object[] {source};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Query(   out string source)
            {
                object[] parameters=new object[] {};
                object[] ret_values = _behavior.Invoke(1, parameters);
                // The first reply element must be a string or null; any other type throws
                // InvalidCastException.
                source=(string)ret_values[0];
            }
        }
    }
}
