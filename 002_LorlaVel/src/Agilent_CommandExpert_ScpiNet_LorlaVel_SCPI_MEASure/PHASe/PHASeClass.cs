/*
 * Binds the SCPI node "MEASure:PHASe", whose command and query both take two source arguments. For
 * each of Command and Query there are four overloads, one for every mix of string and object
 * parameter types, and each object parameter is checked for DBNull.Value on its own. Every
 * overload builds the array {source1, source2} in that fixed order and invokes syntax 0 for
 * commands or syntax 1 for queries. The timeout properties address those same two indices, and one
 * constructor lookup supplies the behavior object that all members share.
 */
using System;
using System.CodeDom.Compiler;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System.Runtime.InteropServices;
using KsCloud=Keysight.CommandExpert.Cloud;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.PHASe
{
    public class PHASeClass
    {
        /// <summary>
        /// Shared by all eight call overloads and both timeout properties; it is null if the
        /// constructor's lookup threw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PHASeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // The path string selects the node; the cast to IBehavior is unchecked, so a
                // mismatched resource type throws InvalidCastException out of the constructor.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:PHASe")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        
        /// <summary>
        /// Index 0 is the command syntax that every Command overload invokes, so this timeout
        /// applies to all four of them.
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
        
        
        public virtual void Command(string source1, string source2)
        {
            object[] args = new object[] {source1, source2};
            _behavior.Invoke(((int)(0)), args);
        }
        
        /// <summary>
        /// Only the second parameter is object-typed, so only it is normalised; source1 goes into
        /// the array exactly as passed.
        /// </summary>
        public virtual void Command(string source1, [Optional, DefaultParameterValue(null)] object source2)
        {
            object localObject_source2 = source2;
            if (source2 == System.DBNull.Value)
            {
                localObject_source2 = null;
            }
            object[] args = new object[] {source1, localObject_source2};
            _behavior.Invoke(((int)(0)), args);
        }
        
        /// <summary>
        /// The mirror of the previous overload: source1 may be DBNull.Value or omitted, and source2
        /// must be passed as a string.
        /// </summary>
        public virtual void Command([Optional, DefaultParameterValue(null)] object source1, string source2)
        {
            object localObject_source1 = source1;
            if (source1 == System.DBNull.Value)
            {
                localObject_source1 = null;
            }
            object[] args = new object[] {localObject_source1, source2};
            _behavior.Invoke(((int)(0)), args);
        }
        
        /// <summary>
        /// Each argument is normalised separately; for example, (DBNull.Value, "x") sends {null,
        /// "x"}, and calling with neither argument sends {null, null}.
        /// </summary>
        public virtual void Command([Optional, DefaultParameterValue(null)] object source1, [Optional, DefaultParameterValue(null)] object source2)
        {
            object localObject_source1 = source1;
            if (source1 == System.DBNull.Value)
            {
                localObject_source1 = null;
            }
            object localObject_source2 = source2;
            if (source2 == System.DBNull.Value)
            {
                localObject_source2 = null;
            }
            // Argument order must match the syntax's parameter order, source1 first, because
            // Invoke receives them by position.
            object[] args = new object[] {localObject_source1, localObject_source2};
            _behavior.Invoke(((int)(0)), args);
        }
        
        public virtual void Query(string source1, string source2, out double value)
        {
            // Queries use syntax 1 with the same two positional sources as the command.
            object[] args = new object[] {source1, source2};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            value = ((double)(retVal[0]));
        }
        
        public virtual void Query(string source1, [Optional, DefaultParameterValue(null)] object source2, out double value)
        {
            object localObject_source2 = source2;
            if (source2 == System.DBNull.Value)
            {
                localObject_source2 = null;
            }
            object[] args = new object[] {source1, localObject_source2};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            value = ((double)(retVal[0]));
        }
        
        public virtual void Query([Optional, DefaultParameterValue(null)] object source1, string source2, out double value)
        {
            object localObject_source1 = source1;
            if (source1 == System.DBNull.Value)
            {
                localObject_source1 = null;
            }
            object[] args = new object[] {localObject_source1, source2};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            value = ((double)(retVal[0]));
        }
        
        /// <summary>
        /// Both sources are optional here; DBNull.Value in either position becomes null before the
        /// query.
        /// </summary>
        public virtual void Query([Optional, DefaultParameterValue(null)] object source1, [Optional, DefaultParameterValue(null)] object source2, out double value)
        {
            object localObject_source1 = source1;
            if (source1 == System.DBNull.Value)
            {
                localObject_source1 = null;
            }
            object localObject_source2 = source2;
            if (source2 == System.DBNull.Value)
            {
                localObject_source2 = null;
            }
            object[] args = new object[] {localObject_source1, localObject_source2};
            object[] retVal = _behavior.Invoke(((int)(1)), args);
            // The phase result is unboxed from retVal[0]; anything other than a boxed double
            // throws InvalidCastException.
            value = ((double)(retVal[0]));
        }
    }
}
