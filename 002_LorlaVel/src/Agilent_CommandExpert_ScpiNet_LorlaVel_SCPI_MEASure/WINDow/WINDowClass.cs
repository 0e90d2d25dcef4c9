/*
 * Binds the SCPI node "MEASure:WINDow", whose command sets a type string and whose query reads it
 * back. Command invokes syntax 0 with {type}, and Query invokes syntax 1 with an empty array and
 * casts the first returned element to string. None of the parameters are optional, so no DBNull
 * handling is done.
 */
using System;
using System.CodeDom.Compiler;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using KsCloud=Keysight.CommandExpert.Cloud;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.WINDow
{
    public class WINDowClass
    {
        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException; every member dereferences
        /// it without a check.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal WINDowClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:WINDow")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        
        /// <summary>
        /// Index 0 matches the syntax Command invokes; QueryTimeout below uses index 1 for Query.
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
        
        
        /// <summary>
        /// The type string is passed as given, and null is not replaced.
        /// </summary>
        public virtual void Command(string type)
        {
            object[] args = new object[] {type};
            _behavior.Invoke(((int)(0)), args);
        }
        
        public virtual void Query(out string type)
        {
            // The query takes no arguments, so an empty array is sent.
            object[] args = new object[] {};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            // A reference cast: a null reply gives a null type, while a non-string reply throws
            // InvalidCastException.
            type = ((string)(retVal[0]));
        }
    }
}
