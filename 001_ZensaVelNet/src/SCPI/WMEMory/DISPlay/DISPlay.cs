using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using HierarchyPath = Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.DISPlay
{
    /// <summary>
    /// Class DISPlay providing external access to SCPI command WMEMory:DISPlay
    /// </summary>
    public class DISPlayClass
    {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// Looks up "WMEMory:DISPlay". A null rh or node is swallowed and leaves _behavior null, so
        /// later member calls throw NullReferenceException.
        /// </summary>
        internal DISPlayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode((string)"SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath((string)"WMEMory:DISPlay")).Resource);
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
                // Index 0 is the set syntax used by all six Command overloads. Index 1, read by
                // QueryTimeout, is the query, so the two timeouts are separate settings.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>get/set QueryTimeout [ms], default = 2000 ms</summary>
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
        /// Execute command WMEMory:DISPlay.
        /// <para>Syntax:WMEMory&lt;n&gt;:DISPlay OFF | ON | 0 | 1</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="boolean">0|1</param>
        public virtual void Command(uint WMEMory_N_, bool boolean)
        {
            // The six overloads cover uint or int for n, crossed with bool, int or string for the
            // state. Each boxes its arguments in the order n, state and runs syntax 0. Neither
            // value is checked here. The summary gives n as 1..4 and the state as OFF, ON, 0 or 1.
            object[] a = new object[] { WMEMory_N_, boolean };
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute command WMEMory:DISPlay.
        /// <para>Syntax:WMEMory&lt;n&gt;:DISPlay OFF | ON | 0 | 1</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="boolean">0|1</param>
        public virtual void Command(uint WMEMory_N_, int boolean)
        {
            // An int state is passed as given, so a value such as 2 is not rejected here.
            object[] a = new object[] { WMEMory_N_, boolean };
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute command WMEMory:DISPlay.
        /// <para>Syntax:WMEMory&lt;n&gt;:DISPlay OFF | ON | 0 | 1</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="boolean">0|1</param>
        public virtual void Command(uint WMEMory_N_, string boolean)
        {
            // The string state is not validated or normalised here. A null string is placed in the
            // array as is.
            object[] a = new object[] { WMEMory_N_, boolean };
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute command WMEMory:DISPlay.
        /// <para>Syntax:WMEMory&lt;n&gt;:DISPlay OFF | ON | 0 | 1</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="boolean">0|1</param>
        public virtual void Command(int WMEMory_N_, bool boolean)
        {
            object[] a = new object[] { WMEMory_N_, boolean };
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute command WMEMory:DISPlay.
        /// <para>Syntax:WMEMory&lt;n&gt;:DISPlay OFF | ON | 0 | 1</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="boolean">0|1</param>
        public virtual void Command(int WMEMory_N_, int boolean)
        {
            object[] a = new object[] { WMEMory_N_, boolean };
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute command WMEMory:DISPlay.
        /// <para>Syntax:WMEMory&lt;n&gt;:DISPlay OFF | ON | 0 | 1</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="boolean">0|1</param>
        public virtual void Command(int WMEMory_N_, string boolean)
        {
            object[] a = new object[] { WMEMory_N_, boolean };
            _behavior.Invoke(0, a);
        }

        /// <summary>
        /// Execute query WMEMory:DISPlay.
        /// <para>Syntax:WMEMory&lt;n&gt;:DISPlay?</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="state">Boolean</param>
        public virtual void Query(uint WMEMory_N_, out int state)
        {
            object[] a = new object[] { WMEMory_N_ };
            // Invoke(1) runs the query syntax, with n as its only argument.
            object[] r = _behavior.Invoke(1, a);
            // The state comes back as an int, not a bool. The unboxing cast throws
            // InvalidCastException unless r[0] is exactly a boxed int.
            state = (int)r[0];
        }

        /// <summary>
        /// Execute query WMEMory:DISPlay.
        /// <para>Syntax:WMEMory&lt;n&gt;:DISPlay?</para>
        /// </summary>
        /// <param name="WMEMory_N_">1..4</param>
        /// <param name="state">Boolean</param>
        public virtual void Query(int WMEMory_N_, out int state)
        {
            object[] a = new object[] { WMEMory_N_ };
            object[] r = _behavior.Invoke(1, a);
            state = (int)r[0];
        }

    }
}
