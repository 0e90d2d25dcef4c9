namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STOP
{
    using System;
    using System.Threading;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.Compatibility;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentEvents;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using ModelTreeInterface;

    /// <summary>
    /// Wraps the STOP node of the SCPI model. It has only a command syntax, so there is no
    /// QueryTimeout, and every member relies on the behavior found in the constructor.
    /// </summary>
    public class STOPClass
    {
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the STOPClass class.
        /// </summary>
        /// <param name="rh">
        /// The parent of this node.
        /// </param>
        internal STOPClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // A NullReferenceException from the lookup is swallowed, which leaves _behavior null
            // and makes every later member throw.
            try
            {
_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath(@"STOP")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Gets or sets the time that the instrument will wait for the scpi command to complete.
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
        /// Sends syntax 0 with an empty argument array because the command has no parameters.
        /// </summary>
        public virtual void Command()
        {
            object[] _p0 = {
                };
            object[] _results= _behavior.Invoke(0, _p0);
        }
    }
}
