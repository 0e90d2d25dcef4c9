/*
 * Wraps the CALibrate:DATE node, which has only a query. The query sends no parameters through
 * syntax 0 and splits the reply into year, month and day.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.DATE
{
    /// <summary />
    public class DATEClass
    {
        private IBehavior _behavior;

        internal DATEClass(ISource rh)
        {
            try
            {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:DATE")).Resource));
            }
            catch (NullReferenceException ) { }
        }

        /// <summary />
        public virtual int QueryTimeout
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
        public virtual void Query(out int year, out int month, out int day)
        {
            // The query takes no arguments, so an empty array is sent rather than null.
            object[] paramValues = new object[0];
            object[] retVal = _behavior.Invoke(0, paramValues);
            // The reply is read by position: index 0 is the year, 1 the month and 2 the day. Each
            // must be a boxed int, and a reply with fewer than three elements throws
            // IndexOutOfRangeException.
            year = (int)(retVal[0]);
            month = (int)(retVal[1]);
            day = (int)(retVal[2]);
        }
    }
}
