/*
 * Wraps SAVE:WAVeform:FORMat as a behavior whose syntax 0 sets the save format and syntax 1
 * queries it. Command forwards the string unchanged to Invoke index 0, so the listed keywords are
 * not checked here. Query invokes index 1 and unpacks the first item of the reply as a string.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform.FORMat
{
    public class FORMatClass
    {
        private IBehavior _behavior;

        internal FORMatClass(ISource rh)
        {
            try
            {
                // A NullReferenceException here is swallowed, leaving _behavior null, since the
                // field is never assigned anywhere else.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SAVE:WAVeform:FORMat")).Resource;
            }
            catch (NullReferenceException)
            {
            }
        }

        public virtual int CommandTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        /// <summary>
        /// QueryTimeout uses index 1 because Query invokes syntax 1, so these indexes must stay
        /// paired with the Invoke calls.
        /// </summary>
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        /// <summary>
        /// SCPI Command: :SAVE:WAVeform:FORMat
        /// </summary>
        /// <param name="format">WAV , CSV , VALues , YINCrement , YORigin , YREference , XINCrement , XORigin , XREference </param>
        public virtual void Command(string format)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { format });
        }
        /// <summary>
        /// SCPI Query: :SAVE:WAVeform:FORMat?
        /// </summary>
        /// <returns>format: WAV
        /// </returns>
        public virtual void Query(out string format)
        {
            object rtnObj = _behavior.Invoke(1, new object[0]);
            // the response is a list of length 1
            format = (string)((object[])rtnObj)[0];
        }
    }
}
