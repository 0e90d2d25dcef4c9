/*
 * Wraps the TRIGger:HOLDoff:MIN node in the same way its MAX sibling wraps its own node. One
 * behavior is resolved in the constructor, and three Command overloads share syntax 0 for a plain
 * number, a number with a unit, or a keyword. Query reads a double back through syntax 1, and the
 * timeout properties adjust those two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.HOLDoff.MIN {
    
    /// <summary>
    /// Trigger:holdoff:min - 最小保持关闭
    /// </summary>
    public class MINClass {
        
        /// <summary>
        /// Null if the MIN node was not found; all members then throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MINClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A missing node is swallowed by the catch below, but an InvalidCastException from
                // a wrong resource type escapes.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:HOLDoff:MIN")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// 以毫秒为单位指定TCPIP命令超时。
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is shared by all three Command overloads, so this one timeout applies
                // to each of them.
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
        /// TRIGger:HOLDoff:MIN命令。
        ///<para>未文档化函数。</para>
        /// </summary>
        /// <param name="holdoff_time">
        /// 数值型。默认值:秒
        /// </param>
        public virtual void Command(double holdoff_time) {
            object[] _arg = new object[] {
                    holdoff_time};
            // Sent as a bare boxed double; no unit is attached and no range is checked.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:HOLDoff:MIN命令。
        ///<para>未文档化函数。</para>
        /// </summary>
        /// <param name="holdoff_time">
        /// 数值型
        /// </param>
        /// <param name="holdoff_timeUnits">
        /// 默认值:秒
        /// </param>
        public virtual void Command(double holdoff_time, string holdoff_timeUnits) {
            // Value and unit become one UnitaryValue argument; for example 10 with unit text u is
            // sent as { UnitaryValue(10, u) }.
            object[] _arg = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(holdoff_time, holdoff_timeUnits)};
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:HOLDoff:MIN命令。
        ///<para>未文档化函数。</para>
        /// </summary>
        /// <param name="holdoff_time">
        /// DEFault|MAXimum|MINimum
        /// </param>
        public virtual void Command(string holdoff_time) {
            object[] _arg = new object[] {
                    holdoff_time};
            // The keyword is passed through without validation.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:HOLDoff:MIN命令。
        ///<para>未文档化函数。</para>
        /// </summary>
        /// <returns>
        /// 数值型
        /// </returns>
        public virtual void Query(out double holdoff) {
            object[] _arg = new object[0];
            object[] _ret = this._behavior.Invoke(1, _arg);
            // An unboxing cast; slot 0 must be a boxed double, or InvalidCastException is thrown,
            // and an empty result throws IndexOutOfRangeException.
            holdoff = ((double)(_ret[0]));
        }
    }
}
