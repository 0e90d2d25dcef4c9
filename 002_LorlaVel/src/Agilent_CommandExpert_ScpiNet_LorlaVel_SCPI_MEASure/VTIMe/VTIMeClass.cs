/*
 * Exposes the query-only SCPI node "MEASure:VTIMe", so syntax 0 serves both the timeout property
 * and every call. Each query sends {time argument, source} and unboxes the first returned element
 * as a double. Two overloads pass the time argument as a plain double and two wrap it with a unit
 * string in a UnitaryValue. In the object-typed overloads, a DBNull.Value source becomes null
 * before the call.
 */
using System;
using System.CodeDom.Compiler;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System.Runtime.InteropServices;
using KsCloud=Keysight.CommandExpert.Cloud;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VTIMe
{
    public class VTIMeClass
    {
        /// <summary>
        /// Resolved once in the constructor; null after a swallowed NullReferenceException, in
        /// which case each member throws on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal VTIMeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:VTIMe")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        
        /// <summary>
        /// Index 0 because this node has no command syntax; its only syntax is the query.
        /// </summary>
        public virtual int QueryTimeout
        {
            get 
            {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set 
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// The time argument goes in as a boxed double ahead of the source, in the order the syntax
        /// expects.
        /// </summary>
        public virtual void Query(double vtime_argument, string source, out double value)
        {
            object[] args = new object[] {vtime_argument, source};
            object[] retVal = _behavior.Invoke(((int)(0)), args);
            value = ((double)(retVal[0]));
        }
        
        public virtual void Query(double vtime_argument, [Optional, DefaultParameterValue(null)] object source, out double value)
        {
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {vtime_argument, localObject_source};
            object[] retVal = _behavior.Invoke(((int)(0)), args);
            value = ((double)(retVal[0]));
        }

        public virtual void Query(double vtime_argument, string vtime_argumentUnits, string source, out double value)
        {
            // Wraps the number and its unit string in a UnitaryValue, which fills the first slot
            // in place of the bare double.
            object[] args = new object[] {new UnitaryValue(vtime_argument,vtime_argumentUnits), source};
            object[] retVal = _behavior.Invoke(((int)(0)), args);
            value = ((double)(retVal[0]));
        }
        
        public virtual void Query(double vtime_argument, string vtime_argumentUnits, [Optional, DefaultParameterValue(null)] object source, out double value)
        {
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            // Same layout as the unit-carrying overload above, with the source normalised so that
            // DBNull.Value or an omitted source sends null.
            object[] args = new object[] {new UnitaryValue(vtime_argument,vtime_argumentUnits), localObject_source};
            object[] retVal = _behavior.Invoke(((int)(0)), args);
            value = ((double)(retVal[0]));
        }
    }
}
