/*
 * Wraps the TRIGger:HYSTeresis node. One behavior is resolved in the constructor. Command sends a
 * string through syntax 0, Query reads one back through syntax 1, and the timeout properties act
 * on the Timeout of those two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HYSTeresis {
    
    /// <summary>
    /// TRIGger:HYSTeresis 命令。
    ///<para>使用此命令选择触发通道滞后选项。</para>
    /// </summary>
    public class HYSTeresisClass {
        
        /// <summary>
        /// Null when the SCPI tree has no such node, after which each member throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal HYSTeresisClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null node is silently absorbed by the catch; a non-IBehavior resource raises
                // InvalidCastException to the caller.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:HYSTeresis")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// 以毫秒为单位指定TCPIP命令超时。
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // The setter below has no bounds check, so whatever was stored, including zero or
                // a negative number, is what this returns.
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
        /// TRIGger:HYSTeresis命令。
        ///<para>使用此命令选择触发通道滞后选项。</para>
        /// </summary>
        /// <param name="hysteresis">
        /// AUTO|NORMal
        /// </param>
        public virtual void Command(string hysteresis) {
            object[] _arg = new object[] {
                    hysteresis};
            // AUTO or NORMal is expected; the text is forwarded without validation.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:HYSTeresis命令。
        ///<para>使用此命令选择触发通道滞后选项。</para>
        /// </summary>
        /// <param name="hysteresis">
        /// AUTO|NORMal
        /// </param>
        public virtual void Query(out string hysteresis) {
            object[] _arg = new object[0];
            object[] _ret = this._behavior.Invoke(1, _arg);
            // The cast needs a string or null in slot 0; anything else throws
            // InvalidCastException, and an empty result throws IndexOutOfRangeException.
            hysteresis = ((string)(_ret[0]));
        }
    }
}
