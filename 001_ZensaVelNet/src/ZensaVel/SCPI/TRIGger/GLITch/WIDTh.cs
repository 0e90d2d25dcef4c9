/*
 * Wraps the TRIGger:GLITch:WIDTh node. Three Command overloads feed syntax 0 with a plain number,
 * a number paired with a unit, or a keyword, and Query reads a number back through syntax 1. All
 * of them share the one behavior resolved in the constructor, and the timeout properties adjust
 * those same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.WIDTh {
    
    /// <summary>
    /// TRIGger:GLITch:WIDTh 命令。
    ///<para>设置要触发的毛刺宽度。</para>
    /// </summary>
    public class WIDThClass {
        
        /// <summary>
        /// Null when the node lookup fails; every member then throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal WIDThClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // NullReferenceException from a missing node is swallowed; InvalidCastException
                // from a non-IBehavior resource is not.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:GLITch:WIDTh")).Resource));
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
        /// TRIGger:GLITch:WIDTh命令。
        ///<para>设置要触发的毛刺宽度。</para>
        /// </summary>
        /// <param name="width">
        /// <para>数值(范围 -1.0e14～+1.0e14)。</para>
        /// </param>
        public virtual void Command(double width) {
            // The double is boxed into the array without a unit and without a range check. For
            // example, Command(2e-9) sends 2e-9 as is, and a value outside the documented ±1.0e14
            // range is still forwarded.
            object[] _arg = new object[] {
                    width};
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:GLITch:WIDTh命令。
        ///<para>设置要触发的毛刺宽度。</para>
        /// </summary>
        /// <param name="width">
        /// <para>数值(范围 -1.0e14～+1.0e14)。</para>
        /// </param>
        /// <param name="widthUnits">
        /// 宽度参数选项。默认值:秒
        /// </param>
        public virtual void Command(double width, string widthUnits) {
            // The value and its unit are combined into one UnitaryValue, so the instrument still
            // receives a single argument. For example, width 2 with unit text u becomes {
            // UnitaryValue(2, u) }.
            object[] _arg = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(width, widthUnits)};
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:GLITch:WIDTh命令。
        ///<para>设置要触发的毛刺宽度。</para>
        /// </summary>
        /// <param name="width">
        /// DEFault|MAXimum|MINimum
        /// </param>
        public virtual void Command(string width) {
            object[] _arg = new object[] {
                    width};
            // Keyword form: DEFault, MAXimum or MINimum is forwarded as plain text with no check.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:GLITch:WIDTh命令。
        ///<para>设置要触发的毛刺宽度。</para>
        /// </summary>
        /// <returns>
        /// <para>数值(范围 -1.0e14～+1.0e14)。</para>
        /// </returns>
        public virtual void Query(out double width) {
            object[] _arg = new object[0];
            object[] _ret = this._behavior.Invoke(1, _arg);
            // This is an unboxing cast, so slot 0 must hold a boxed double exactly; a float, int
            // or string there throws InvalidCastException.
            width = ((double)(_ret[0]));
        }
    }
}
