/*
 * Wraps the CALibrate:LABel node. Command writes one string through syntax 0 and Query reads one
 * string back through syntax 1, and each has its own timeout property.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.LABel
{
    /// <summary />
    public class LABelClass
    {
        private IBehavior _behavior;

        internal LABelClass(ISource rh)
        {
            try
            {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:LABel")).Resource));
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
        public virtual void Command(string @string)
        {
            // @string is a verbatim identifier, needed because string is a C# keyword. It is sent
            // as the only parameter.
            object[] paramValues = new object[] {
                    @string};
            _behavior.Invoke(0, paramValues);
        }

        /// <summary />
        public virtual void Query(out string @string)
        {
            // The query sends an empty parameter array and expects the label as the first reply
            // element.
            object[] paramValues = new object[0];
            object[] retVal = _behavior.Invoke(1, paramValues);
            // A null reply gives null; a non-string reply throws InvalidCastException.
            @string = ((string)(retVal[0]));
        }
    }
}
