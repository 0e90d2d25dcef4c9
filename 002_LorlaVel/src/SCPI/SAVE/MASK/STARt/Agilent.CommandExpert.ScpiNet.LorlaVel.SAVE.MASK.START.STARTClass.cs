/*
 * Wraps the SAVE:MASK:STARt node, looked up once in the SCPI tree, as a behavior with two
 * syntaxes. Syntax 0 takes an internal location and syntax 1 takes a file name. Each Command
 * method passes its single argument in a one-element array to Invoke with the matching index, and
 * each timeout property reads or writes the description at that same index.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.MASK.STARt
{
    public class STARtClass
    {
        private IBehavior _behavior;

        internal STARtClass(ISource rh)
        {
            try
            {
                // If GetNode or its Resource throws NullReferenceException, the exception is
                // swallowed and _behavior stays null, so every later member fails when it
                // dereferences it.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SAVE:MASK:STARt")).Resource;
            }
            catch (NullReferenceException)
            {
            }
        }

        public virtual int Command1Timeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual int Command2Timeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        public virtual void Command1(int internal_loc)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { internal_loc });
        }

        public virtual void Command1(object internal_loc = null)
        {
            object value = internal_loc;
            // DBNull.Value is turned into null, so it reaches Invoke the same way as the omitted
            // default argument.
            if (internal_loc == System.DBNull.Value)
                value = null;
            object rtnObj = _behavior.Invoke(0, new object[] { value });
        }

        public virtual void Command2(string file_name)
        {
            object rtnObj = _behavior.Invoke(1, new object[] { file_name });
        }

        public virtual void Command2(object file_name = null)
        {
            object value = file_name;
            if (file_name == System.DBNull.Value)
                value = null;
            object rtnObj = _behavior.Invoke(1, new object[] { value });
        }
    }
}
