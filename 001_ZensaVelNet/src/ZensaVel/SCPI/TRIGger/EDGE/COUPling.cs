/*
 * Wraps the TRIGger:EDGE:COUPling node of the SCPI tree. The constructor resolves the node's
 * behavior once. Command sends a value through syntax 0, and Query reads one back through syntax
 * 1. The two timeout properties read and write the Timeout of those same two syntaxes, so index 0
 * goes with the set path and index 1 with the read path.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.COUPling {
    
    /// <summary>
    /// TRIGger:EDGE:COUPling 命令。
    ///<para>指定在边沿触发模式下使用的耦合方式。</para>
    /// </summary>
    public class COUPlingClass {
        
        /// <summary>
        /// Stays null when the node lookup yields null; every member below then throws
        /// NullReferenceException on its first use, not in the constructor.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COUPlingClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If GetNode returns null, reading Resource throws NullReferenceException, which
                // the empty catch swallows. A resource that is not an IBehavior throws
                // InvalidCastException, which is not caught here.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:EDGE:COUPling")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// 以毫秒为单位指定TCPIP命令超时。
        /// </summary>
        public virtual int CommandTimeout {
            get {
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
        /// TRIGger:EDGE:COUPling命令。
        ///<para>指定在边沿触发模式下使用的耦合方式。</para>
        /// </summary>
        /// <param name="coupling">
        /// AC|DC
        /// </param>
        public virtual void Command(string coupling) {
            object[] _arg = new object[] {
                    coupling};
            // The string goes to the behavior unchanged; nothing in this method checks it against
            // AC or DC.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:EDGE:COUPling命令。
        ///<para>指定在边沿触发模式下使用的耦合方式。</para>
        /// </summary>
        /// <param name="coupling">
        /// AC|DC
        /// </param>
        public virtual void Query(out string coupling) {
            object[] _arg = new object[0];
            object[] _ret = this._behavior.Invoke(1, _arg);
            // The first returned element must be a string or null, otherwise the cast throws
            // InvalidCastException; an empty result array throws IndexOutOfRangeException.
            coupling = ((string)(_ret[0]));
        }
    }
}
