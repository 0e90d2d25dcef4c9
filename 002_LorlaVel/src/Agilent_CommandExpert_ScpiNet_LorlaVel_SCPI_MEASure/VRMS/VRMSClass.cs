/*
 * Wraps the SCPI node "MEASure:VRMS". Its command takes interval, type and source, while its query
 * takes only a source. Eight Command overloads cover every string/object combination of the three
 * parameters, and each object parameter maps DBNull.Value to null on its own before the array
 * {interval, type, source} is built in that order. All of them invoke syntax 0, and both Query
 * overloads invoke syntax 1 with a one-element array. The two timeout properties address those
 * same indices on the behavior object that the constructor resolves once.
 */
using System;
using System.CodeDom.Compiler;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System.Runtime.InteropServices;
using KsCloud=Keysight.CommandExpert.Cloud;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VRMS
{
    public class VRMSClass
    {
        /// <summary>
        /// Shared by all ten call overloads and both timeout properties; it stays null if the
        /// constructor's lookup threw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal VRMSClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // The cast of Resource to IBehavior is unchecked; an InvalidCastException here is
                // not caught and escapes the constructor.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:VRMS")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        
        /// <summary>
        /// Syntax 0 is the three-argument command used by every Command overload, so this timeout
        /// applies to all eight.
        /// </summary>
        public virtual int CommandTimeout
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
        /// Syntax 1 is the one-argument query that both Query overloads use.
        /// </summary>
        public virtual int QueryTimeout
        {
            get 
            {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set 
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// All three values go by position, interval first, then type, then source, as the command
        /// syntax reads them.
        /// </summary>
        public virtual void Command(string interval, string type, string source)
        {
            object[] args = new object[] {interval, type, source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        /// <summary>
        /// Only source is object-typed in this overload, so interval and type are sent as passed,
        /// even when they are null.
        /// </summary>
        public virtual void Command(string interval, string type, [Optional, DefaultParameterValue(null)] object source)
        {
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {interval, type, localObject_source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        /// <summary>
        /// Type is the optional one here, so an omitted type still takes the middle slot as null
        /// and does not shift source forward.
        /// </summary>
        public virtual void Command(string interval, [Optional, DefaultParameterValue(null)] object type, string source)
        {
            object localObject_type = type;
            if (type == System.DBNull.Value)
            {
                localObject_type = null;
            }
            object[] args = new object[] {interval, localObject_type, source};
            _behavior.Invoke(((int)(0)), args);
        }

        /// <summary>
        /// Type and source are both normalised; for example, ("x", DBNull.Value, DBNull.Value)
        /// sends {"x", null, null}.
        /// </summary>
        public virtual void Command(string interval, [Optional, DefaultParameterValue(null)] object type, [Optional, DefaultParameterValue(null)] object source)
        {
            object localObject_type = type;
            if (type == System.DBNull.Value)
            {
                localObject_type = null;
            }
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {interval, localObject_type, localObject_source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        /// <summary>
        /// Interval may be omitted or passed as DBNull.Value, and it becomes null in the first
        /// slot.
        /// </summary>
        public virtual void Command([Optional, DefaultParameterValue(null)] object interval, string type, string source)
        {
            object localObject_interval = interval;
            if (interval == System.DBNull.Value)
            {
                localObject_interval = null;
            }
            object[] args = new object[] {localObject_interval, type, source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        public virtual void Command([Optional, DefaultParameterValue(null)] object interval, string type, [Optional, DefaultParameterValue(null)] object source)
        {
            object localObject_interval = interval;
            if (interval == System.DBNull.Value)
            {
                localObject_interval = null;
            }
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {localObject_interval, type, localObject_source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        public virtual void Command([Optional, DefaultParameterValue(null)] object interval, [Optional, DefaultParameterValue(null)] object type, string source)
        {
            object localObject_interval = interval;
            if (interval == System.DBNull.Value)
            {
                localObject_interval = null;
            }
            object localObject_type = type;
            if (type == System.DBNull.Value)
            {
                localObject_type = null;
            }
            object[] args = new object[] {localObject_interval, localObject_type, source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        /// <summary>
        /// The fully optional form: calling with no arguments sends {null, null, null}, and each
        /// DBNull.Value is replaced independently.
        /// </summary>
        public virtual void Command([Optional, DefaultParameterValue(null)] object interval, [Optional, DefaultParameterValue(null)] object type, [Optional, DefaultParameterValue(null)] object source)
        {
            object localObject_interval = interval;
            if (interval == System.DBNull.Value)
            {
                localObject_interval = null;
            }
            object localObject_type = type;
            if (type == System.DBNull.Value)
            {
                localObject_type = null;
            }
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            // The array always has three slots, whichever arguments were omitted, so positions
            // stay fixed for the syntax.
            object[] args = new object[] {localObject_interval, localObject_type, localObject_source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        public virtual void Query(string source, out double value)
        {
            // The query carries only the source, because the query syntax takes no interval or
            // type.
            object[] args = new object[] {source};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            value = ((double)(retVal[0]));
        }
        
        public virtual void Query([Optional, DefaultParameterValue(null)] object source, out double value)
        {
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {localObject_source};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            // Unboxes the RMS result from retVal[0]; a non-double reply throws
            // InvalidCastException.
            value = ((double)(retVal[0]));
        }
    }
}
