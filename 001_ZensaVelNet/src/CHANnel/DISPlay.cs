namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay {

	using System;

    /// <summary>
    /// <para>SCPI Name : CHANnel:DISPlay</para>
    /// </summary>
    public class DISPlayClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.AUTO.AUTOClass _AUTOField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.OFFSet.OFFSetClass _OFFSetField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.RANGe.RANGeClass _RANGeField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.SCALe.SCALeClass _SCALeField;


		/// <summary>
		/// The own lookup can fail silently and leave _behavior null. The four children below are
		/// built after the try block regardless, and each resolves its own path, so they can work
		/// when this node does not.
		/// </summary>
		internal DISPlayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior) rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:DISPlay")).Resource;
            } catch (System.NullReferenceException){
            }
            // Each child is created once here and returned by its accessor for the lifetime of
            // this object.
            _AUTOField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.AUTO.AUTOClass(rh);
            _OFFSetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.OFFSet.OFFSetClass(rh);
            _RANGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.RANGe.RANGeClass(rh);
            _SCALeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.SCALe.SCALeClass(rh);
		}

        /// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int CommandTimeout {
            // Index 0 is the command syntax, matching Invoke(0) in Command. This throws
            // NullReferenceException if the node lookup failed.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value; }
        }/// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int QueryTimeout {
            // Index 1 is the query syntax, matching Invoke(1) in Query. A value set here is shared
            // by all later queries on this node.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value; }
        }

        /// <summary>
        /// The four child accessors return the instances made in the constructor. They are never
        /// null, whatever became of this node's own behavior.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.AUTO.AUTOClass AUTO {
            get { return _AUTOField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.OFFSet.OFFSetClass OFFSet {
            get { return _OFFSetField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.RANGe.RANGeClass RANGe {
            get { return _RANGeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.SCALe.SCALeClass SCALe {
            get { return _SCALeField; }
        }

        /// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DISPlay 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DISPlay</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="display">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, bool display) {
            // The six Command overloads all send channel then display as a two-element array to
            // Invoke(0). They vary only in C# types. The channel is not checked against 1 to 8.
            object[] _paramsCommand = new object[]{CHANnel_N_,display};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DISPlay 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DISPlay</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="display">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, int display) {
            object[] _paramsCommand = new object[]{CHANnel_N_,display};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DISPlay 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DISPlay</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="display">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, string display) {
            // The string form is passed through unparsed, so OFF, ON, 0 or 1 reach Invoke as
            // given.
            object[] _paramsCommand = new object[]{CHANnel_N_,display};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DISPlay 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DISPlay</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="display">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, bool display) {
            object[] _paramsCommand = new object[]{CHANnel_N_,display};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DISPlay 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DISPlay</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="display">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, int display) {
            object[] _paramsCommand = new object[]{CHANnel_N_,display};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DISPlay 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DISPlay</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="display">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, string display) {
            object[] _paramsCommand = new object[]{CHANnel_N_,display};
            _behavior.Invoke(0, _paramsCommand);
        }

        /// <summary>
        /// <para>Query : CHANnel&lt;N&gt;:DISPlay?</para>
        /// <para>SCPI Name : CHANnel:DISPlay</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="display">Type INTEGER BOOLEAN</param>
        public virtual void Query(uint CHANnel_N_, out int display) {
            // Invoke(1) runs the query. The first returned element must be a boxed int, or the
            // unboxing cast throws InvalidCastException.
            object[] _paramsQuery = new object[]{CHANnel_N_};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            display = (int)_retValQuery[0];
        }/// <summary>
        /// <para>Query : CHANnel&lt;N&gt;:DISPlay?</para>
        /// <para>SCPI Name : CHANnel:DISPlay</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="display">Type INTEGER BOOLEAN</param>
        public virtual void Query(int CHANnel_N_, out int display) {
            // Identical to the uint overload except for the channel parameter type.
            object[] _paramsQuery = new object[]{CHANnel_N_};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            display = (int)_retValQuery[0];
        }

	}

}
