/*
 * Wraps the SCPI node at "CHANnel:ISIM:DEConvolve" so that a channel number, a file name and an
 * on/off value can be sent through one command syntax. The constructor resolves the node into
 * _behavior. Each Command overload packs its three arguments into an object array for Invoke index
 * 0. Only a command syntax is used: there is no query, and the sole timeout property targets
 * syntax 0.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.DEConvolve {
    public class DEConvolveClass
    {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal DEConvolveClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // If GetNode or the Resource access throws NullReferenceException, the exception is
            // swallowed and _behavior stays null for later calls.
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                   rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:ISIM:DEConvolve")).Resource;
            } catch (NullReferenceException) {}
        }

        public virtual System.Int32 CommandTimeout {
            get { return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual void Command(System.UInt32 CHANnel_N_, System.String s_parameter_file, System.Boolean boolean) {
            object[] parameterArray = { CHANnel_N_, s_parameter_file, boolean };
            _behavior.Invoke(0, parameterArray);
        }

        /// <summary>
        /// The Int32 form lets 0 or 1 be sent as a number; it is not converted to a Boolean here.
        /// </summary>
        public virtual void Command(System.UInt32 CHANnel_N_, System.String s_parameter_file, System.Int32 boolean) {
            object[] parameterArray = { CHANnel_N_, s_parameter_file, boolean };
            _behavior.Invoke(0, parameterArray);
        }

        /// <summary>
        /// With only two arguments this is the only applicable overload, so Command(3, "x") sends
        /// null as the third element. DBNull.Value is also turned into null before the call.
        /// </summary>
        public virtual void Command(System.UInt32 CHANnel_N_, System.String s_parameter_file, System.Object boolean = null) {
            object[] parameterArray = { CHANnel_N_, s_parameter_file, boolean == DBNull.Value ? null : boolean };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.UInt32 CHANnel_N_, System.String s_parameter_file, System.String boolean) {
            object[] parameterArray = { CHANnel_N_, s_parameter_file, boolean };
            _behavior.Invoke(0, parameterArray);
        }

        /// <summary>
        /// An int literal channel binds these Int32 overloads, while a uint variable binds the
        /// UInt32 ones above.
        /// </summary>
        public virtual void Command(System.Int32 CHANnel_N_, System.String s_parameter_file, System.Boolean boolean) {
            object[] parameterArray = { CHANnel_N_, s_parameter_file, boolean };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.String s_parameter_file, System.Int32 boolean) {
            object[] parameterArray = { CHANnel_N_, s_parameter_file, boolean };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.String s_parameter_file, System.Object boolean = null) {
            object[] parameterArray = { CHANnel_N_, s_parameter_file, boolean == DBNull.Value ? null : boolean };
            _behavior.Invoke(0, parameterArray);
        }

        public virtual void Command(System.Int32 CHANnel_N_, System.String s_parameter_file, System.String boolean) {
            object[] parameterArray = { CHANnel_N_, s_parameter_file, boolean };
            _behavior.Invoke(0, parameterArray);
        }
    }

}
