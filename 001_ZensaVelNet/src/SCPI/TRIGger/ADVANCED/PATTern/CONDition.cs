namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.CONDition {
    using System;
    using System.Runtime.InteropServices;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Wraps TRIGger:ADVanced:PATTern:CONDition. Every Command overload invokes syntax 0 with
    /// exactly three arguments: the condition keyword first, then two operands. Each operand may be
    /// a bare number, a number with a unit, a keyword string such as NONE or NUMBIT, or null. Only
    /// the query uses syntax 1. Because the overloads differ only in operand types, a call with the
    /// wrong static types can bind to a different overload than intended. The values sent still end
    /// up in the same three positions.
    /// </summary>
    public class CONDitionClass {
        
        private IBehavior _behavior;
        
        internal CONDitionClass(ISource rh) {
            // A NullReferenceException from the lookup is swallowed. _behavior then stays null and
            // every member, including the timeouts, throws NullReferenceException on use.
            try {
                _behavior = rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"TRIGger:ADVanced:PATTern:CONDition")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for commands defined by command syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a command(s) times out.</value>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout, in milliseconds, for queries defined by query syntax.
        /// </summary>
        /// 
        /// <value>Time, in milliseconds, to wait before a query(s) times out.</value>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Command(string condition, double operand1, double operand2) {
            // Both operands are sent as bare doubles with no unit attached.
            object[] @params = new object[] {
                    condition,
                    operand1,
                    operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand2Units">Type: <see cref="string"/>
        /// Units for parameter 'operand2'; Valid units are: S </param>
        public virtual void Command(string condition, double operand1, double operand2, string operand2Units) {
            // Only operand2 carries a unit, and S is the only one listed, e.g. (2e-6, "S").
            // operand1 stays a bare double.
            object[] @params = new object[] {
                    condition,
                    operand1,
                    new UnitaryValue(operand2, operand2Units)};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand2">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        public virtual void Command(string condition, double operand1, string operand2) {
            // operand2 is a keyword string, NONE or NUMBIT according to the doc. A null literal
            // for operand2 binds here rather than to the object overload because string is the
            // more specific type. Either way null reaches Invoke.
            object[] @params = new object[] {
                    condition,
                    operand1,
                    operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Command(string condition, double operand1, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object operand2) {
            // operand2 is typed object so this one overload accepts any value. When a C# caller
            // omits it, the default is null.
            object tmp_operand2 = operand2;
            // DBNull.Value is turned into null so that both "no value" forms reach Invoke the same
            // way. Any other object, including a boxed double or a string, is passed through
            // unchanged.
            if ((operand2 == global::System.DBNull.Value)) {
                tmp_operand2 = (object)null;
            }
            object[] @params = new object[] {
                    condition,
                    operand1,
                    tmp_operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand1Units">Type: <see cref="string"/>
        /// Units for parameter 'operand1'; Valid units are: S </param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Command(string condition, double operand1, string operand1Units, double operand2) {
            // The unit goes on operand1 only, and operand2 is a bare double.
            object[] @params = new object[] {
                    condition,
                    new UnitaryValue(operand1, operand1Units),
                    operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand1Units">Type: <see cref="string"/>
        /// Units for parameter 'operand1'; Valid units are: S </param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand2Units">Type: <see cref="string"/>
        /// Units for parameter 'operand2'; Valid units are: S </param>
        public virtual void Command(string condition, double operand1, string operand1Units, double operand2, string operand2Units) {
            // Both operands carry units, each wrapped in its own UnitaryValue, e.g. (1e-6, "S")
            // and (5e-6, "S").
            object[] @params = new object[] {
                    condition,
                    new UnitaryValue(operand1, operand1Units),
                    new UnitaryValue(operand2, operand2Units)};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand1Units">Type: <see cref="string"/>
        /// Units for parameter 'operand1'; Valid units are: S </param>
        /// <param name="operand2">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        public virtual void Command(string condition, double operand1, string operand1Units, string operand2) {
            // operand1 has a unit and operand2 is a keyword such as NONE or NUMBIT.
            object[] @params = new object[] {
                    condition,
                    new UnitaryValue(operand1, operand1Units),
                    operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand1Units">Type: <see cref="string"/>
        /// Units for parameter 'operand1'; Valid units are: S </param>
        public virtual void Command(string condition, double operand1, string operand1Units, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object operand2) {
            // Same DBNull-to-null mapping as the other object overloads. operand1 is always
            // wrapped with its unit regardless of operand2.
            object tmp_operand2 = operand2;
            if ((operand2 == global::System.DBNull.Value)) {
                tmp_operand2 = (object)null;
            }
            object[] @params = new object[] {
                    condition,
                    new UnitaryValue(operand1, operand1Units),
                    tmp_operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Command(string condition, string operand1, double operand2) {
            // operand1 is a keyword and operand2 a bare number.
            object[] @params = new object[] {
                    condition,
                    operand1,
                    operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand2Units">Type: <see cref="string"/>
        /// Units for parameter 'operand2'; Valid units are: S </param>
        public virtual void Command(string condition, string operand1, double operand2, string operand2Units) {
            // operand1 is a keyword and operand2 carries a unit.
            object[] @params = new object[] {
                    condition,
                    operand1,
                    new UnitaryValue(operand2, operand2Units)};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        /// <param name="operand2">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        public virtual void Command(string condition, string operand1, string operand2) {
            // Both operands are keywords, sent as given without checking.
            object[] @params = new object[] {
                    condition,
                    operand1,
                    operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        public virtual void Command(string condition, string operand1, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object operand2) {
            // Same DBNull-to-null mapping, applied to operand2 only. operand1 stays a keyword
            // string.
            object tmp_operand2 = operand2;
            if ((operand2 == global::System.DBNull.Value)) {
                tmp_operand2 = (object)null;
            }
            object[] @params = new object[] {
                    condition,
                    operand1,
                    tmp_operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        public virtual void Command(string condition, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object operand1, double operand2) {
            // DBNull.Value in operand1 is sent as null. operand2 is always a bare double.
            object tmp_operand1 = operand1;
            if ((operand1 == global::System.DBNull.Value)) {
                tmp_operand1 = (object)null;
            }
            object[] @params = new object[] {
                    condition,
                    tmp_operand1,
                    operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        /// <param name="operand2">Type: <see cref="double"/>
        /// No Description</param>
        /// <param name="operand2Units">Type: <see cref="string"/>
        /// Units for parameter 'operand2'; Valid units are: S </param>
        public virtual void Command(string condition, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object operand1, double operand2, string operand2Units) {
            // operand1 is mapped as above, and operand2 carries its unit.
            object tmp_operand1 = operand1;
            if ((operand1 == global::System.DBNull.Value)) {
                tmp_operand1 = (object)null;
            }
            object[] @params = new object[] {
                    condition,
                    tmp_operand1,
                    new UnitaryValue(operand2, operand2Units)};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        /// <param name="operand2">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        public virtual void Command(string condition, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object operand1, string operand2) {
            // operand1 is mapped from DBNull.Value to null. operand2 is a keyword string passed
            // unchanged.
            object tmp_operand1 = operand1;
            if ((operand1 == global::System.DBNull.Value)) {
                tmp_operand1 = (object)null;
            }
            object[] @params = new object[] {
                    condition,
                    tmp_operand1,
                    operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition ENTer|EQUal|EWITh|GETHan|GLTHan|LETHan|LEWith|LTHan|NEQual|TIMeout|WAIT,%f,NONE|%f|NUMbit</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        /// <param name="operand1">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        /// <param name="operand2">Type: <see cref="string"/>
        /// No Description; Valid parameters are: NONE NUMBIT</param>
        public virtual void Command(string condition, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object operand1, [System.Runtime.InteropServices.OptionalAttribute()] [DefaultParameterValueAttribute(null)] object operand2) {
            // Each operand is mapped on its own, so either, both or neither may become null.
            object tmp_operand1 = operand1;
            if ((operand1 == global::System.DBNull.Value)) {
                tmp_operand1 = (object)null;
            }
            object tmp_operand2 = operand2;
            if ((operand2 == global::System.DBNull.Value)) {
                tmp_operand2 = (object)null;
            }
            // The argument order is fixed as condition, operand1, operand2, matching the positions
            // in the syntax line.
            object[] @params = new object[] {
                    condition,
                    tmp_operand1,
                    tmp_operand2};
            _behavior.Invoke(0, @params);
        }
        
        /// <summary>
        /// SCPI Syntax:<para>:TRIGger:ADVanced:PATTern:CONDition?</para>
        /// </summary>
        /// <param name="condition">Type: <see cref="string"/>
        /// Valid pattern-arm conditions are: Enter, Equal, EWith, GEThan , GLThan, LEThan, LEWith, LThan, NEQual, Timeout, Wait, None, NumBit </param>
        public virtual void Query(out string condition) {
            object[] @params = new object[0];
            object[] data = _behavior.Invoke(1, @params);
            // Only the condition keyword is read back, and the operands are not returned. data[0]
            // must be a string.
            condition = ((string)(data[0]));
        }
    }
}
