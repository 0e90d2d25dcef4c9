/*
 * Sends a query string through the Transport "Query" behavior and hands back the reply through an
 * out parameter. The behavior is resolved once in the constructor.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Query
{
    public class QueryClass
    {
        private IBehavior _behavior;

        internal QueryClass(ISource rh)
        {
            try {
			_behavior = (IBehavior)(rh.GetNode("Transport", new HierarchyPath("Query")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual void Invoke(string queryString, out string ReturnValue)
        {
            object[] _parameters = new object[1] { queryString };

            object[] _ret = _behavior.Invoke(0, _parameters);
            
            // Only the first element of the returned array is read and cast to string; an empty
            // array throws IndexOutOfRangeException here.
            ReturnValue = (string) _ret[0];
        }
    }
}
