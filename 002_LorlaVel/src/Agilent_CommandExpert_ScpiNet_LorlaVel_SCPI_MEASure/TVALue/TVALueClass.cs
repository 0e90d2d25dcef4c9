/*
 * Exposes the query-only SCPI node "MEASure:TVALue", so its behavior object has one syntax, at
 * index 0, for both the timeout and every call. The arguments go in as {value, occurrence,
 * source}. Two overloads pass the value as a plain double, and two wrap it with a unit string in a
 * UnitaryValue. The object-typed source overloads turn DBNull.Value into null, and each overload
 * unboxes the first returned element as the time result.
 */
using System;
using System.CodeDom.Compiler;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System.Runtime.InteropServices;
using KsCloud=Keysight.CommandExpert.Cloud;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.TVALue
{
    public class TVALueClass
    {
        /// <summary>
        /// Resolved once in the constructor; left null if that lookup threw NullReferenceException,
        /// which makes every later call throw.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TVALueClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TVALue")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        
        /// <summary>
        /// There is no command syntax on this node, so QueryTimeout reads index 0 rather than 1.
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
        
        
        public virtual void Query(double value, int occurrence, string source, out double tvalue)
        {
            // The value stays a boxed double and occurrence a boxed int, positioned before source
            // as the syntax expects.
            object[] args = new object[] {value, occurrence, source};
            object[] retVal = _behavior.Invoke(((int)(0)), args);
            tvalue = ((double)(retVal[0]));
        }
        
        public virtual void Query(double value, int occurrence, [Optional, DefaultParameterValue(null)] object source, out double tvalue)
        {
            object localObject_source = source;
            // Source may be omitted or given as DBNull.Value; either way, the third array slot
            // holds null.
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {value, occurrence, localObject_source};
            object[] retVal = _behavior.Invoke(((int)(0)), args);
            tvalue = ((double)(retVal[0]));
        }

        public virtual void Query(double value, string valueUnits, int occurrence, string source, out double tvalue)
        {
            // Pairs the number with its unit string in a UnitaryValue, so the call receives one
            // value-with-unit object in the first slot instead of a bare double.
            object[] args = new object[] {new UnitaryValue(value,valueUnits), occurrence, source};
            object[] retVal = _behavior.Invoke(((int)(0)), args);
            tvalue = ((double)(retVal[0]));
        }
        
        public virtual void Query(double value, string valueUnits, int occurrence, [Optional, DefaultParameterValue(null)] object source, out double tvalue)
        {
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {new UnitaryValue(value,valueUnits), occurrence, localObject_source};
            object[] retVal = _behavior.Invoke(((int)(0)), args);
            tvalue = ((double)(retVal[0]));
        }
    }
}
