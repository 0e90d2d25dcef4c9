/*
 * Wraps the TRIGger:LTHReshold node, which sets a per-channel threshold. Every Command overload
 * sends a two-element array through syntax 0: the source channel first, then the level as a bare
 * double, a double with a unit, or a keyword. Query sends only the channel through syntax 1 and
 * returns the first result as a double. The constructor resolves the behavior once, and the
 * timeout properties act on the same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.LTHReshold {
    
    /// <summary>
    /// TRIGger:LTHReshold 命令。
    ///<para>设置作为毛刺和转换触发模式触发器源的通道的毛刺或转换阈值。</para>
    /// </summary>
    public class LTHResholdClass {
        
        /// <summary>
        /// Remains null if the node lookup fails; every member then throws NullReferenceException
        /// instead of reaching the instrument.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LTHResholdClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The NullReferenceException from a null node is swallowed below; an
                // InvalidCastException from a wrong resource type is not, and escapes the
                // constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:LTHReshold")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// 以毫秒为单位指定TCPIP命令超时。
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is shared by all three Command overloads, so one timeout governs every
                // threshold set.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // The value is stored as given, with no range check; zero and negative values are
            // written too.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// 以毫秒为单位指定TCPIP命令超时。
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is used only by Query, so this value applies only to threshold reads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// TRIGger:LTHReshold命令。
        ///<para>设置作为毛刺和转换触发模式触发器源的通道的毛刺或转换阈值。</para>
        /// </summary>
        /// <param name="source">
        /// CHANnel1|CHANnel2|CHANnel3|CHANnel4|CHANnel5|CHANnel6|CHANnel7|CHANnel8|CHANnel9|CHANnel10|CHANnel11|CHANnel12|CHANnel13|CHANnel14|CHANnel15|CHANnel16|CHANnel17|CHANnel18|CHANnel19|CHANnel20| CHANnel21|CHANnel22|CHANnel23|CHANnel24|CHANnel25|CHANnel26|CHANnel27|CHANnel28|CHANnel29|CHANnel30| CHANnel31|CHANnel32|CHANnel33|CHANnel34|CHANnel35|CHANnel36|CHANnel37|CHANnel38|CHANnel39|CHANnel40| CHANnel41|CHANnel42|CHANnel43|CHANnel44|CHANnel45|CHANnel46|CHANnel47|CHANnel48|CHANnel49|CHANnel50| CHANnel51|CHANnel52|CHANnel53|CHANnel54|CHANnel55|CHANnel56|CHANnel57|CHANnel58|CHANnel59|CHANnel60| CHANnel61|CHANnel62|CHANnel63|CHANnel64|CHANnel65|CHANnel66|CHANnel67|CHANnel68|CHANnel69|CHANnel70| CHANnel71|CHANnel72|CHANnel73|CHANnel74|CHANnel75|CHANnel76|CHANnel77|CHANnel78|CHANnel79|CHANnel80| CHANnel81|CHANnel82|CHANnel83|CHANnel84|CHANnel85|CHANnel86|CHANnel87|CHANnel88|CHANnel89|CHANnel90| CHANnel91|CHANnel92|CHANnel93|CHANnel94|CHANnel95|CHANnel96|CHANnel97|CHANnel98|CHANnel99|CHANnel100 | CHANnel101|CHANnel102|CHANnel103|CHANnel104|CHANnel105|CHANnel106|CHANnel107|CHANnel108|CHANnel109|CHANnel110 | CHANnel111|CHANnel112|CHANnel113|CHANnel114|CHANnel115|CHANnel116|CHANnel117|CHANnel118|CHANnel119|CHANnel120 | CHANnel121|CHANnel122|CHANnel123|CHANnel124|CHANnel125|CHANnel126|CHANnel127|CHANnel128|CHANnel129|CHANnel130
        /// </param>
        /// <param name="level">
        /// 数值型。默认值:伏特
        /// </param>
        public virtual void Command(string source, double level) {
            // Channel first, level second; the order must match the syntax's parameters. For
            // example, Command("CHANnel2", 1.2) sends { "CHANnel2", 1.2 } with no unit, leaving
            // the documented default of volts to apply.
            object[] _arg = new object[] {
                    source,
                    level};
            // Index 0 must stay aligned with the index that CommandTimeout reads.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:LTHReshold命令。
        ///<para>设置作为毛刺和转换触发模式触发器源的通道的毛刺或转换阈值。</para>
        /// </summary>
        /// <param name="source">
        /// CHANnel1|CHANnel2|CHANnel3|CHANnel4|CHANnel5|CHANnel6|CHANnel7|CHANnel8|CHANnel9|CHANnel10|CHANnel11|CHANnel12|CHANnel13|CHANnel14|CHANnel15|CHANnel16|CHANnel17|CHANnel18|CHANnel19|CHANnel20| CHANnel21|CHANnel22|CHANnel23|CHANnel24|CHANnel25|CHANnel26|CHANnel27|CHANnel28|CHANnel29|CHANnel30| CHANnel31|CHANnel32|CHANnel33|CHANnel34|CHANnel35|CHANnel36|CHANnel37|CHANnel38|CHANnel39|CHANnel40| CHANnel41|CHANnel42|CHANnel43|CHANnel44|CHANnel45|CHANnel46|CHANnel47|CHANnel48|CHANnel49|CHANnel50| CHANnel51|CHANnel52|CHANnel53|CHANnel54|CHANnel55|CHANnel56|CHANnel57|CHANnel58|CHANnel59|CHANnel60| CHANnel61|CHANnel62|CHANnel63|CHANnel64|CHANnel65|CHANnel66|CHANnel67|CHANnel68|CHANnel69|CHANnel70| CHANnel71|CHANnel72|CHANnel73|CHANnel74|CHANnel75|CHANnel76|CHANnel77|CHANnel78|CHANnel79|CHANnel80| CHANnel81|CHANnel82|CHANnel83|CHANnel84|CHANnel85|CHANnel86|CHANnel87|CHANnel88|CHANnel89|CHANnel90| CHANnel91|CHANnel92|CHANnel93|CHANnel94|CHANnel95|CHANnel96|CHANnel97|CHANnel98|CHANnel99|CHANnel100 | CHANnel101|CHANnel102|CHANnel103|CHANnel104|CHANnel105|CHANnel106|CHANnel107|CHANnel108|CHANnel109|CHANnel110 | CHANnel111|CHANnel112|CHANnel113|CHANnel114|CHANnel115|CHANnel116|CHANnel117|CHANnel118|CHANnel119|CHANnel120 | CHANnel121|CHANnel122|CHANnel123|CHANnel124|CHANnel125|CHANnel126|CHANnel127|CHANnel128|CHANnel129|CHANnel130
        /// </param>
        /// <param name="level">
        /// 数值型
        /// </param>
        /// <param name="levelUnits">
        /// 默认值:伏特
        /// </param>
        public virtual void Command(string source, double level, string levelUnits) {
            // The level and unit are packed into one UnitaryValue, so the array keeps two
            // elements; for example 1.2 with unit text u gives { channel, UnitaryValue(1.2, u) }.
            object[] _arg = new object[] {
                    source,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits)};
            // Same set syntax as the other overloads, so a single timeout covers all of them.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:LTHReshold命令。
        ///<para>设置作为毛刺和转换触发模式触发器源的通道的毛刺或转换阈值。</para>
        /// </summary>
        /// <param name="source">
        /// CHANnel1|CHANnel2|CHANnel3|CHANnel4|CHANnel5|CHANnel6|CHANnel7|CHANnel8|CHANnel9|CHANnel10|CHANnel11|CHANnel12|CHANnel13|CHANnel14|CHANnel15|CHANnel16|CHANnel17|CHANnel18|CHANnel19|CHANnel20|CHANnel21 |CHANnel22|CHANnel23|CHANnel24|CHANnel25|CHANnel26|CHANnel27|CHANnel28|CHANnel29|CHANnel30|CHANnel31|CHANnel32 |CHANnel33|CHANnel34|CHANnel35|CHANnel36|CHANnel37|CHANnel38|CHANnel39|CHANnel40|CHANnel41|CHANnel42|CHANnel43 |CHANnel44|CHANnel45|CHANnel46|CHANnel47|CHANnel48|CHANnel49|CHANnel50|CHANnel51|CHANnel52|CHANnel53|CHANnel54 |CHANnel55|CHANnel56|CHANnel57|CHANnel58|CHANnel59|CHANnel60|CHANnel61|CHANnel62|CHANnel63|CHANnel64|CHANnel65 |CHANnel66|CHANnel67|CHANnel68|CHANnel69|CHANnel70|CHANnel71|CHANnel72|CHANnel73|CHANnel74|CHANnel75|CHANnel76 |CHANnel77|CHANnel78|CHANnel79|CHANnel80|CHANnel81|CHANnel82|CHANnel83|CHANnel84|CHANnel85|CHANnel86|CHANnel87 |CHANnel88|CHANnel89|CHANnel90|CHANnel91|CHANnel92|CHANnel93|CHANnel94|CHANnel95|CHANnel96|CHANnel97|CHANnel98 |CHANnel99|CHANnel100|CHANnel101|CHANnel102|CHANnel103|CHANnel104|CHANnel105|CHANnel106|CHANnel107|CHANnel108 |CHANnel109|CHANnel110|CHANnel111|CHANnel112|CHANnel113|CHANnel114|CHANnel115|CHANnel116|CHANnel117|CHANnel118 |CHANnel119|CHANnel120|CHANnel121|CHANnel122|CHANnel123|CHANnel124|CHANnel125|CHANnel126|CHANnel127|CHANnel128 |CHANnel129|CHANnel130
        /// </param>
        /// <param name="level">
        /// DEFault|MAXimum|MINimum
        /// </param>
        public virtual void Command(string source, string level) {
            // Keyword form; DEFault, MAXimum or MINimum goes into the second slot unchecked. With
            // two string arguments this overload is chosen over the double ones, since string does
            // not convert to double.
            object[] _arg = new object[] {
                    source,
                    level};
            // No special handling is needed here; the keyword reaches the behavior as plain text.
            this._behavior.Invoke(0, _arg);
        }
        
        /// <summary>
        /// TRIGger:LTHReshold命令。
        ///<para>设置作为毛刺和转换触发模式触发器源的通道的毛刺或转换阈值。</para>
        /// </summary>
        /// <param name="source">
        /// CHANnel1|CHANnel2|CHANnel3|CHANnel4|CHANnel5|CHANnel6|CHANnel7|CHANnel8|CHANnel9|CHANnel10|CHANnel11|CHANnel12|CHANnel13|CHANnel14|CHANnel15|CHANnel16|CHANnel17|CHANnel18|CHANnel19|CHANnel20|CHANnel21|CHANnel22 |CHANnel23|CHANnel24|CHANnel25|CHANnel26|CHANnel27|CHANnel28|CHANnel29|CHANnel30|CHANnel31|CHANnel32|CHANnel33|CHANnel34 |CHANnel35|CHANnel36|CHANnel37|CHANnel38|CHANnel39|CHANnel40|CHANnel41|CHANnel42|CHANnel43|CHANnel44|CHANnel45|CHANnel46 |CHANnel47|CHANnel48|CHANnel49|CHANnel50|CHANnel51|CHANnel52|CHANnel53|CHANnel54|CHANnel55|CHANnel56|CHANnel57|CHANnel58 |CHANnel59|CHANnel60|CHANnel61|CHANnel62|CHANnel63|CHANnel64|CHANnel65|CHANnel66|CHANnel67|CHANnel68|CHANnel69|CHANnel70 |CHANnel71|CHANnel72|CHANnel73|CHANnel74|CHANnel75|CHANnel76|CHANnel77|CHANnel78|CHANnel79|CHANnel80|CHANnel81|CHANnel82 |CHANnel83|CHANnel84|CHANnel85|CHANnel86|CHANnel87|CHANnel88|CHANnel89|CHANnel90|CHANnel91|CHANnel92|CHANnel93|CHANnel94 |CHANnel95|CHANnel96|CHANnel97|CHANnel98|CHANnel99|CHANnel100|CHANnel101|CHANnel102|CHANnel103|CHANnel104|CHANnel105|CHANnel106 |CHANnel107|CHANnel108|CHANnel109|CHANnel110|CHANnel111|CHANnel112|CHANnel113|CHANnel114|CHANnel115|CHANnel116|CHANnel117 |CHANnel118|CHANnel119|CHANnel120|CHANnel121|CHANnel122|CHANnel123|CHANnel124|CHANnel125|CHANnel126|CHANnel127|CHANnel128 |CHANnel129|CHANnel130
        /// </param>
        /// <returns>
        /// 数值型
        /// </returns>
        public virtual void Query(string source, out double level) {
            // Only the channel is sent, for example { "CHANnel5" }; null or unknown names are
            // forwarded unchanged.
            object[] _arg = new object[] {
                    source};
            // Index 1 selects the query syntax, matching QueryTimeout.
            object[] _ret = this._behavior.Invoke(1, _arg);
            // Slot 0 must be a boxed double exactly; another boxed numeric type or a string throws
            // InvalidCastException, and an empty result throws IndexOutOfRangeException.
            level = ((double)(_ret[0]));
        }
    }
}
