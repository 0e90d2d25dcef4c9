/*
 * Wraps the CALibrate:OUTPut node. Command sends one signal string through syntax 0, and Query
 * returns the current signal string through syntax 1. CommandTimeout and QueryTimeout are bound to
 * those two syntax descriptions.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.OUTPut
{
    /// <summary />
    public class OUTPutClass
    {
        private IBehavior _behavior;

        internal OUTPutClass(ISource rh)
        {
            try
            {
                // If this lookup throws NullReferenceException, _behavior stays null and every
                // member below throws NullReferenceException when used.
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:OUTPut")).Resource));
            }
            catch (NullReferenceException ) { }
        }

        /// <summary />
        public virtual int CommandTimeout
        {
            get
            {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary />
        public virtual int QueryTimeout
        {
            get
            {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary />
        public virtual void Command(string signal)
        {
            // The signal string is forwarded as given; its content is not checked here.
            object[] paramValues = new object[] {
                    signal};
            _behavior.Invoke(0, paramValues);
        }

        /// <summary />
        public virtual void Query(out string signal)
        {
            object[] paramValues = new object[0];
            object[] retVal = _behavior.Invoke(1, paramValues);
            // This is a reference cast. A null reply stays null, and a non-string element throws
            // InvalidCastException.
            signal = ((string)(retVal[0]));
        }
    }
}
