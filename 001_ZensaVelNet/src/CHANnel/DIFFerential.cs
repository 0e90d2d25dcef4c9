namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DIFFerential {

	using System;

    /// <summary>
    /// <para>SCPI Name : CHANnel:DIFFerential</para>
    /// </summary>
    public class DIFFerentialClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DIFFerential.SKEW.SKEWClass _SKEWField;


		/// <summary>
		/// The SKEW child is built after the try block, so it is always constructed, even when this
		/// node's own lookup fails. SKEW resolves its own path and can still work while this node's
		/// _behavior is null.
		/// </summary>
		internal DIFFerentialClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior) rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:DIFFerential")).Resource;
            } catch (System.NullReferenceException){
            }
            _SKEWField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DIFFerential.SKEW.SKEWClass(rh);
		}

        /// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int CommandTimeout {
            // Index 0 belongs to the command syntax and pairs with Invoke(0) in Command. A null
            // _behavior makes this throw NullReferenceException.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value; }
        }/// <summary>
        /// Get or set the time (in ms) to wait for command completion.
        /// Timeout -1 correspond to the default value (20s for most commands). 0 is an infinite timeout.
        /// Is is a global timeout for all the commands of this node and its children.
        /// </summary>
        public virtual int QueryTimeout {
            // Index 1 belongs to the query syntax and pairs with Invoke(1) in Query. The value is
            // shared by all callers of this node.
            get { return (int)((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout; }
            set { ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value; }
        }

        /// <summary>
        /// Returns the instance created in the constructor. It is never null, even if this node's
        /// own lookup failed.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DIFFerential.SKEW.SKEWClass SKEW {
            get { return _SKEWField; }
        }

        /// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial? 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DIFFerential</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, bool boolean) {
            // All six Command overloads send channel then state as a two-element array to
            // Invoke(0). Only the C# parameter types differ. The channel is not checked against
            // the documented range of 1 to 8.
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial? 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DIFFerential</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, int boolean) {
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial? 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DIFFerential</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(uint CHANnel_N_, string boolean) {
            // The string state is passed unparsed, so its text reaches Invoke unchanged.
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial? 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DIFFerential</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, bool boolean) {
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial? 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DIFFerential</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, int boolean) {
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }/// <summary>
        /// <para>Command : CHANnel&lt;N&gt;:DIFFerencial? 0|OFF|1|ON</para>
        /// <para>SCPI Name : CHANnel:DIFFerential</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="boolean">Type INTEGER BOOLEAN</param>
        public virtual void Command(int CHANnel_N_, string boolean) {
            object[] _paramsCommand = new object[]{CHANnel_N_,boolean};
            _behavior.Invoke(0, _paramsCommand);
        }

        /// <summary>
        /// <para>Query : CHANnel&lt;N&gt;:DIFFerencial?</para>
        /// <para>SCPI Name : CHANnel:DIFFerential</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="differential">Type INTEGER BOOLEAN</param>
        public virtual void Query(uint CHANnel_N_, out int differential) {
            // The first returned element is unboxed as int. A reply boxed as any other type throws
            // InvalidCastException.
            object[] _paramsQuery = new object[]{CHANnel_N_};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            differential = (int)_retValQuery[0];
        }/// <summary>
        /// <para>Query : CHANnel&lt;N&gt;:DIFFerencial?</para>
        /// <para>SCPI Name : CHANnel:DIFFerential</para>
        /// </summary>
        /// <param name="CHANnel_N_">Type BINARY. Minimal: 1. Maximum: 8</param>
        /// <param name="differential">Type INTEGER BOOLEAN</param>
        public virtual void Query(int CHANnel_N_, out int differential) {
            // Same as the uint overload apart from the channel type.
            object[] _paramsQuery = new object[]{CHANnel_N_};
            object[] _retValQuery = _behavior.Invoke(1, _paramsQuery);
            differential = (int)_retValQuery[0];
        }

	}

}
