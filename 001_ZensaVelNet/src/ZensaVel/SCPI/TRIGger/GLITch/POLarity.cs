/*
 * Wraps the TRIGger:GLITch:POLarity node. The behavior is resolved once in the constructor.
 * Command then sends one string through syntax 0, and Query reads one string through syntax 1. The
 * timeout properties get and set the Timeout of those same two syntaxes, so the indices 0 and 1
 * must stay paired across the timeout properties and the invoke calls.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.POLarity {
    
    /// <summary>
    /// TRIGger:GLITch:POLarity 命令。
    ///<para>设置毛刺信号的极性。</para>
    /// </summary>
    public class POLarityClass {
        
        /// <summary>
        /// Left null when the node cannot be found, after which every member throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal POLarityClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null node throws NullReferenceException at Resource, which is swallowed; a
                // wrong resource type throws InvalidCastException, which is not.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:GLITch:POLarity")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// 以毫秒为单位指定TCPIP命令超时。
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Reads and writes go directly to the description object on each access; nothing
                // is cached in this class.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// 以毫秒为单位指定TCPIP命令超时。
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// TRIGger:GLITch:POLarity命令。
        ///<para>设置毛刺信号的极性。</para>
        /// </summary>
        /// <param name="polarity">
        /// POSitive|NEGative
        /// </param>
        public virtual void Command(string polarity) {
            object[] _arg = new object[] {
                    polarity};
            // POSitive or NEGative is expected, but the text is forwarded without any check.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:GLITch:POLarity命令。
        ///<para>设置毛刺信号的极性。</para>
        /// </summary>
        /// <param name="polarity">
        /// POSitive|NEGative
        /// </param>
        public virtual void Query(out string polarity) {
            object[] _arg = new object[0];
            object[] _ret = this._behavior.Invoke(1, _arg);
            // Slot 0 must hold a string or null; anything else makes the cast throw
            // InvalidCastException.
            polarity = ((string)(_ret[0]));
        }
    }
}
