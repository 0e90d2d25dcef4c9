namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.VOLTage.LOW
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
    /// Wraps WGEN:VOLTage:LOW. Index 0 selects the command syntax and index 1 the query syntax,
    /// both for the timeouts and for Invoke.
    /// </summary>
    public class LOWClass
    {
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the LOWClass class.
        /// </summary>
        /// <param name="rh">
        /// The parent of this node.
        /// </param>
        internal LOWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // If the lookup throws NullReferenceException, _behavior remains null and every
            // property and method below throws when used.
            try
            {
_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath(@"WGEN:VOLTage:LOW")).Resource;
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
        /// Gets or sets the time that the instrument will wait for the scpi query to complete.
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

        public virtual void Command(double low)
        {
            object[] _p0 = {
                low};
            object[] _results= _behavior.Invoke(0, _p0);
        }

        /// <summary>
        /// The unit is bundled with the value in a UnitaryValue rather than sent as a separate
        /// second argument.
        /// </summary>
        public virtual void Command(double low, string lowUnits)
        {
            object[] _p0 = {
                new UnitaryValue(low, lowUnits)};
            object[] _results= _behavior.Invoke(0, _p0);
        }

        public virtual void Query(out double low)
        {
            object[] _p0 = {
                };
            object[] _results= _behavior.Invoke(1, _p0);
            // Only a boxed double unboxes here; a result of another numeric type throws
            // InvalidCastException.
            low = ((double)(_results[0]));
        }
    }
}
