/*
 * Exposes the WMEMory<n>:CLEar command, where n selects the waveform memory. The behavior is
 * resolved once in the constructor. CommandTimeout and both Command overloads use its single
 * syntax at index 0, and the overloads differ only in whether n arrives as uint or int.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.CLEar
{
    /// <summary>
    /// Class CLEar providing external access to SCPI command WMEMory:CLEar
    /// </summary>
    public class CLEarClass
    {
        /// <summary>
        /// Null when the lookup fails; every member then throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal CLEarClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A null rh or null node is absorbed by the empty catch. A Resource of another
                // type throws InvalidCastException, which escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WMEMory:CLEar")).Resource);
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>get/set CommandTimeout [ms], default = 2000 ms</summary>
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
        /// Execute command WMEMory:CLEar.
        /// <para>Syntax:WMEMory&lt;n&gt;:CLEar</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        public virtual void Command(uint WMEMory_N_)
        {
            // n is boxed as uint here and as int in the overload below, so Invoke receives a
            // different boxed type for the same number. The 1..4 range is not checked in this
            // method.
            object[] a = new object[] { WMEMory_N_ };
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute command WMEMory:CLEar.
        /// <para>Syntax:WMEMory&lt;n&gt;:CLEar</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        public virtual void Command(int WMEMory_N_)
        {
            object[] a = new object[] { WMEMory_N_ };
            // Same call as above, with the memory number boxed as int.
            _behavior.Invoke(0, a);
        }

    }
}
