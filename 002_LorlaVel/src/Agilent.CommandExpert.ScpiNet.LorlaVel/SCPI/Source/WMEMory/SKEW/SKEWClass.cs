/*
 * Drives the WMEMory:SKEW node. Command overloads send a memory number and a skew value through
 * syntax 0, either as a bare double or wrapped with a unit string in a UnitaryValue. Query
 * overloads send the number through syntax 1 and unbox the first result as a double. Both timeout
 * properties adjust the Timeout on those same two syntax entries of the behavior looked up in the
 * constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.SKEW
{
    using System;
    using System.Threading;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.Compatibility;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentEvents;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using ModelTreeInterface;

    public class SKEWClass
    {
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the SKEWClass class.
        /// </summary>
        /// <param name="rh">
        /// The parent of this node.
        /// </param>
        internal SKEWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
// A failed lookup shows up here as NullReferenceException, which is swallowed. _behavior is then
// left null for every later member.
_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath(@"WMEMory:SKEW")).Resource;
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

        /// <summary>
        /// A plain double carries no unit, so the skew goes out as a bare number. The overload with
        /// skewUnits attaches one.
        /// </summary>
        public virtual void Command(uint WMEMory_r_, double skew)
        {
            object[] _p0 = {
                (UInt32)WMEMory_r_,
                skew};
            object[] _results= _behavior.Invoke(0, _p0);
        }

        /// <summary>
        /// UnitaryValue bundles the number with the unit text into one argument. Skew 5 with units
        /// "ns" is a single entry, so the array still holds two: the memory number and the value.
        /// </summary>
        public virtual void Command(uint WMEMory_r_, double skew, string skewUnits)
        {
            object[] _p0 = {
                (UInt32)WMEMory_r_,
                new UnitaryValue(skew, skewUnits)};
            _behavior.Invoke(0, _p0);
        }

        public virtual void Command(int WMEMory_r_, double skew)
        {
            object[] _p0 = {
                (Int32)WMEMory_r_,
                skew};
            object[] _results= _behavior.Invoke(0, _p0);
        }

        public virtual void Command(int WMEMory_r_, double skew, string skewUnits)
        {
            object[] _p0 = {
                (Int32)WMEMory_r_,
                new UnitaryValue(skew, skewUnits)};
            _behavior.Invoke(0, _p0);
        }

        public virtual void Query(uint WMEMory_r_, out double skew)
        {
            object[] _p0 = {
                (UInt32)WMEMory_r_};
            object[] _results= _behavior.Invoke(1, _p0);
            // Unboxing requires the first result to be a boxed double exactly. A boxed float or
            // int throws InvalidCastException.
            skew = ((double)(_results[0]));
        }

        public virtual void Query(int WMEMory_r_, out double skew)
        {
            object[] _p0 = {
                (Int32)WMEMory_r_};
            object[] _results= _behavior.Invoke(1, _p0);
            skew = ((double)(_results[0]));
        }
    }
}
