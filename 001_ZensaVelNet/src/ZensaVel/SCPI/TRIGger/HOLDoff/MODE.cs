/*
 * Wraps the TRIGger:HOLDoff:MODE node. The constructor resolves its behavior once, Command sends
 * the mode text through syntax 0, and Query reads it back as a string through syntax 1.
 * CommandTimeout and QueryTimeout act on those same syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MODE {
    
    /// <summary>
    /// Trigger:holdoff:mode 命令 - 设置保持关闭模式
    /// </summary>
    public class MODEClass {
        
        /// <summary>
        /// Stays null if the node lookup fails, so every member then throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught; an InvalidCastException from a wrong
                // resource type is not.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:HOLDoff:MODE")).Resource));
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
        /// TRIGger:HOLDoff:MODE命令。
        ///<para>选择保持关闭模式。</para>
        /// </summary>
        /// <param name="mode">
        /// RANDom
        /// </param>
        public virtual void Command(string mode) {
            object[] _arg = new object[] {
                    mode};
            // Only RANDom is documented, but no check is made here; any text, including null, is
            // forwarded.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:HOLDoff:MODE命令。
        ///<para>选择保持关闭模式。</para>
        /// </summary>
        /// <param name="mode">
        /// RANDom
        /// </param>
        public virtual void Query(out string mode) {
            object[] _arg = new object[0];
            object[] _ret = this._behavior.Invoke(1, _arg);
            // Slot 0 must be a string or null; other types throw InvalidCastException.
            mode = ((string)(_ret[0]));
        }
    }
}
