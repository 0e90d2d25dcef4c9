/*
 * Binds the MEASure:WINDow SCPI node to two calls: a command that sends a window with an optional
 * measurement, and a query that sends a measurement and returns a window string. Both go through
 * one IBehavior found in the constructor, with syntax 0 for Command and syntax 1 for Query,
 * matching the two timeout properties.
 */
using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.WINDow
{
    public class WINDowClass
    {
        /// <summary>
        /// Null if the lookup raised NullReferenceException, and nothing below checks it.
        /// </summary>
        private IBehavior _behavior;
        
        internal WINDowClass (ISource rh)
        {
            try
            {
            _behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("MEASure:WINDow")).Resource;
            }
            catch (NullReferenceException e)
            {
            }
        }
        
        public virtual int CommandTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;}
		}
        
        /// <summary>
        /// This node has only two syntaxes, so unlike the query-pair classes there is no index 2.
        /// </summary>
        public virtual int QueryTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;}
		}
        
        
        /// <summary>
        /// The window comes first in pars and the measurement second.
        /// </summary>
        public virtual void Command (string window,string measurement)
        {
            object[] pars = {window,measurement};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// An omitted measurement or DBNull.Value goes out as null.
        /// </summary>
        public virtual void Command (string window, [Optional, DefaultParameterValue(null)]object measurement)
        {
            object measurement_opt; if (measurement == DBNull.Value) measurement_opt = null; else measurement_opt = measurement; 
            object[] pars = {window,measurement_opt};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// result[0] is cast to string: a null element yields null, and any value that is not a
        /// string throws InvalidCastException.
        /// </summary>
        public virtual void Query (string measurement,out string window)
        {
            object[] pars = {measurement};
            object[] result = _behavior.Invoke (1,pars);
            window = (string)result[0];
        }
        /// <summary>
        /// Query(out w) matches only this overload and sends {null}.
        /// </summary>
        public virtual void Query ([Optional, DefaultParameterValue(null)]object measurement, out string window)
        {
            object measurement_opt; if (measurement == DBNull.Value) measurement_opt = null; else measurement_opt = measurement; 
            object[] pars = {measurement_opt};
            object[] result = _behavior.Invoke (1,pars);
            window = (string)result[0];
        }
    }
}
