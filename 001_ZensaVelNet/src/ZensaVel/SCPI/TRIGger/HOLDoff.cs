/*
 * Wraps the TRIGger:HOLDoff node and also acts as the parent of its MAX, MIN and MODE sub-nodes.
 * The constructor first resolves this node's own behavior and then builds the three child wrappers
 * from the same source. The Command overloads send a number, a number with a unit, or a keyword
 * through syntax 0, and Query reads the hold-off back as a double through syntax 1. The child
 * properties return the instances built once in the constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff {
    
    /// <summary>
    /// TRIGger:HOLDoff命令。
    ///<para>使用此命令，您可以设置时基的保持关闭时间。</para>
    /// </summary>
    public class HOLDoffClass {
        
        /// <summary>
        /// Null if the TRIGger:HOLDoff node lookup fails. The child wrappers do not depend on it,
        /// so they keep working even then.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MAX.MAXClass _MAXField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MIN.MINClass _MINField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MODE.MODEClass _MODEField;
        
        /// <summary>
        /// Resolving this node's behavior and building the children are independent steps; the
        /// order between them has no effect on the result.
        /// </summary>
        internal HOLDoffClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null node is caught just below; an InvalidCastException from this cast is not
                // caught and would stop construction before the children are built.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:HOLDoff")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // These calls sit outside the try, so a missing HOLDoff node still leaves MAX, MIN and
            // MODE usable. Each child does its own lookup and catches its own failure.
            this._MAXField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MAX.MAXClass(rh);
            this._MINField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MIN.MINClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MODE.MODEClass(rh);
        }
        
        /// <summary>
        /// 以毫秒为单位指定TCPIP命令超时。
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the set syntax that all three Command overloads invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // The value is stored on the syntax description with no bounds check, and it applies
            // to every later Command call through this object.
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
        /// Trigger:holdoff:max - 最大保持关闭
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MAX.MAXClass MAX {
            get {
                return this._MAXField;
            }
        }
        
        /// <summary>
        /// Trigger:holdoff:min - 最小保持关闭
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MIN.MINClass MIN {
            get {
                return this._MINField;
            }
        }
        
        /// <summary>
        /// Trigger:holdoff:mode 命令 - 设置保持关闭模式
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// TRIGger:HOLDoff命令。
        ///<para>使用此命令，您可以设置时基的保持关闭时间。</para>
        /// </summary>
        /// <param name="holdoff_time">
        /// 数值型。默认值:秒
        /// </param>
        public virtual void Command(double holdoff_time) {
            object[] _arg = new object[] {
                    holdoff_time};
            // The plain double is sent with no unit attached. The doc gives seconds as the
            // default, so Command(0.001) means one millisecond only if the instrument applies that
            // default.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:HOLDoff命令。
        ///<para>使用此命令，您可以设置时基的保持关闭时间。</para>
        /// </summary>
        /// <param name="holdoff_time">
        /// 数值型
        /// </param>
        /// <param name="holdoff_timeUnits">
        /// 默认值:秒
        /// </param>
        public virtual void Command(double holdoff_time, string holdoff_timeUnits) {
            // The number and its unit are packed into one UnitaryValue, so the argument count
            // stays at one.
            object[] _arg = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(holdoff_time, holdoff_timeUnits)};
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:HOLDoff命令。
        ///<para>使用此命令，您可以设置时基的保持关闭时间。</para>
        /// </summary>
        /// <param name="holdoff_time">
        /// DEFault|MAXimum|MINimum
        /// </param>
        public virtual void Command(string holdoff_time) {
            object[] _arg = new object[] {
                    holdoff_time};
            // Keyword form; DEFault, MAXimum or MINimum is forwarded unchecked.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:HOLDoff命令。
        ///<para>使用此命令，您可以设置时基的保持关闭时间。</para>
        /// </summary>
        /// <returns>
        /// 数值型
        /// </returns>
        public virtual void Query(out double holdoff) {
            object[] _arg = new object[0];
            object[] _ret = this._behavior.Invoke(1, _arg);
            // Unboxing cast: slot 0 must be a boxed double, or InvalidCastException is thrown; an
            // empty result throws IndexOutOfRangeException.
            holdoff = ((double)(_ret[0]));
        }
    }
}
