/*
 * Wraps the TRIGger:EDGE:SLOPe node. Its behavior is resolved once in the constructor, and two
 * members use it: Command passes one string through syntax 0, and Query reads one string back
 * through syntax 1. CommandTimeout and QueryTimeout act on the Timeout of those same two syntax
 * entries, so changing an index in one place means changing it in the other.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.SLOPe {
    
    /// <summary>
    /// TRIGger:EDGE:SLOPe 命令。
    ///<para>选取类型属性。</para>
    /// </summary>
    public class SLOPeClass {
        
        /// <summary>
        /// Null when the SCPI tree has no node at this path, in which case every member throws
        /// NullReferenceException when called.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SLOPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught, so a missing node is silent here; an
                // InvalidCastException from a non-IBehavior resource still propagates.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:EDGE:SLOPe")).Resource));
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
        /// TRIGger:EDGE:SLOPe命令。
        ///<para>选取类型属性。</para>
        /// </summary>
        /// <param name="slope">
        /// EITHer|RISing|FALLing
        /// </param>
        public virtual void Command(string slope) {
            object[] _arg = new object[] {
                    slope};
            // The slope text is passed as given; EITHer, RISing and FALLing are not enforced by
            // this method.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:EDGE:SLOPe命令。
        ///<para>选取类型属性。</para>
        /// </summary>
        /// <param name="slope">
        /// EITHer|RISing|FALLing
        /// </param>
        public virtual void Query(out string slope) {
            object[] _arg = new object[0];
            object[] _ret = this._behavior.Invoke(1, _arg);
            // The cast needs a string or null in slot 0; any other boxed type throws
            // InvalidCastException.
            slope = ((string)(_ret[0]));
        }
    }
}
