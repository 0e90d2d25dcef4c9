/*
 * Wraps the single SCPI node "MEASure:BWIDth" in a behavior object that the constructor resolves
 * once and every member then shares. Commands run through syntax 0 and queries through syntax 1,
 * and each timeout property reaches the syntax description at the same index its calls use. The
 * object-typed overloads turn DBNull.Value into null before packing the argument array, so a
 * late-bound caller that marks an argument as missing sends the same null that an omitted optional
 * argument sends.
 */
using System;
using System.CodeDom.Compiler;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System.Runtime.InteropServices;
using KsCloud=Keysight.CommandExpert.Cloud;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.BWIDth
{
    public class BWIDthClass
    {
        /// <summary>
        /// Left null when the lookup below throws NullReferenceException; every member then throws
        /// that exception at its first dereference.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BWIDthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // Resource is cast directly, so a resource of another type throws
                // InvalidCastException, which the catch does not handle.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:BWIDth")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        
        /// <summary>
        /// Gets and sets Timeout on the syntax description at index 0, the same index Command
        /// passes to Invoke; the value is stored on that description, not on this wrapper.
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
        
        
        public virtual void Command(string source)
        {
            object[] args = new object[] {source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        public virtual void Command([Optional, DefaultParameterValue(null)] object source)
        {
            object localObject_source = source;
            // This is a reference comparison against the one DBNull instance; any other value,
            // including null, passes through unchanged.
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {localObject_source};
            _behavior.Invoke(((int)(0)), args);
        }
        
        public virtual void Query(string source, out double bwidth)
        {
            object[] args = new object[] {source};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            // Unboxes the first returned element, so it must be a boxed double; a boxed float or a
            // string throws InvalidCastException.
            bwidth = ((double)(retVal[0]));
        }
        
        public virtual void Query([Optional, DefaultParameterValue(null)] object source, out double bwidth)
        {
            object localObject_source = source;
            if (source == System.DBNull.Value)
            {
                localObject_source = null;
            }
            object[] args = new object[] {localObject_source};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            bwidth = ((double)(retVal[0]));
        }
    }
}
