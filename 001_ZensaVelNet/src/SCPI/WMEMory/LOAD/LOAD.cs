/*
 * Exposes WMEMory<n>:LOAD, which takes a memory number and a file name. The constructor resolves
 * the behavior once. CommandTimeout and both Command overloads share syntax index 0, and the
 * overloads differ only in the integer type of n.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.LOAD
{
    /// <summary>
    /// Class LOAD providing external access to SCPI command WMEMory:LOAD
    /// </summary>
    public class LOADClass
    {
        /// <summary>
        /// Stays null if the lookup fails, after which every member throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal LOADClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A null rh or null node is swallowed by the empty catch. A non-IBehavior Resource
                // throws InvalidCastException, which escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WMEMory:LOAD")).Resource);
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
        /// Execute command WMEMory:LOAD.
        /// <para>Syntax:WMEMory&lt;n&gt;:LOAD &lt;file_name&gt;</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="file_name">string</param>
        public virtual void Command(uint WMEMory_N_, String file_name)
        {
            // Arguments go in syntax order: the memory number for <n> first, then file_name.
            // Neither is checked here; both are boxed and passed through unchanged.
            object[] a = new object[] { WMEMory_N_, file_name };
            // Index 0 is the only syntax, and no reply is read.
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute command WMEMory:LOAD.
        /// <para>Syntax:WMEMory&lt;n&gt;:LOAD &lt;file_name&gt;</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="file_name">string</param>
        public virtual void Command(int WMEMory_N_, String file_name)
        {
            object[] a = new object[] { WMEMory_N_, file_name };
            // Same as the uint overload, except that n is boxed as int.
            _behavior.Invoke(0, a);
        }

    }
}
