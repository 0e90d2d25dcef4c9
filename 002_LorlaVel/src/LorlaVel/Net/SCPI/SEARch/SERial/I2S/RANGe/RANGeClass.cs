using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.RANGe {
    
    /// <summary>
    /// SCPI I2S.RANGe.
    /// </summary>
    public class RANGeClass {
        
        /// <summary>
        /// Resolved once from the SCPI node for SEARch:SERial:I2S:RANGe; its five syntax slots back
        /// the five methods below.
        /// </summary>
        private IBehavior _behavior;
        
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path has no [:SOURce] prefix, though the documented syntax allows one.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:I2S:RANGe")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI I2S.RANGe.Command1(int, int) timeout.
        /// </summary>
        public virtual int Command1Timeout {
            get {
                // Slots run 0 to 4 in the order Command1, Command2, Command3, Command4, Query5,
                // and each timeout property uses the slot of the method with the same number.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI I2S.RANGe.Command2(int, string) timeout.
        /// </summary>
        public virtual int Command2Timeout {
            get {
                // Slot 1 belongs to Command2, the int upper and string lower form.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI I2S.RANGe.Command3(string, int) timeout.
        /// </summary>
        public virtual int Command3Timeout {
            get {
                // Slot 2 belongs to Command3, the string upper and int lower form.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI I2S.RANGe.Command4(string, string) timeout.
        /// </summary>
        public virtual int Command4Timeout {
            get {
                // Slot 3 belongs to Command4, where both bounds are strings.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI I2S.RANGe.Query5(discrete) timeout.
        /// </summary>
        public virtual int Query5Timeout {
            get {
                // Slot 4 belongs to Query5.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:I2S:RANGe &lt;upper&gt;,&lt;lower&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;upper&gt;,&lt;string&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;string&gt;,&lt;lower&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;string&gt;,&lt;string&gt;
        /// </summary>
        /// <remarks>
        /// Sets the upper and lower bounds of the audio range.ASCII note notations can be sent as numeral members of the query return by enclosing them in double quotes.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command1(int upper, int lower) {
            // Upper goes first and lower second, matching <upper>,<lower>; swapping them sends the
            // bounds reversed.
            object[] i = new object[] {
                    upper,
                    lower};
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:I2S:RANGe &lt;upper&gt;,&lt;lower&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;upper&gt;,&lt;string&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;string&gt;,&lt;lower&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;string&gt;,&lt;string&gt;
        /// </summary>
        /// <remarks>
        /// Sets the upper and lower bounds of the audio range.ASCII note notations can be sent as numeral members of the query return by enclosing them in double quotes.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command2(int upper, string lower) {
            // The argument types decide the slot: an int upper with a string lower must use slot
            // 1, so a caller picks the overload by which bound is a note string.
            object[] i = new object[] {
                    upper,
                    lower};
            _behavior.Invoke(1, i);
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:I2S:RANGe &lt;upper&gt;,&lt;lower&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;upper&gt;,&lt;string&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;string&gt;,&lt;lower&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;string&gt;,&lt;string&gt;
        /// </summary>
        /// <remarks>
        /// Sets the upper and lower bounds of the audio range.ASCII note notations can be sent as numeral members of the query return by enclosing them in double quotes.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command3(string upper, int lower) {
            // Slot 2 takes the string upper with an int lower; the order in the array still
            // follows upper then lower.
            object[] i = new object[] {
                    upper,
                    lower};
            _behavior.Invoke(2, i);
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:I2S:RANGe &lt;upper&gt;,&lt;lower&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;upper&gt;,&lt;string&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;string&gt;,&lt;lower&gt; or [:SOURce]:SEARch:SERial:I2S:RANGe &lt;string&gt;,&lt;string&gt;
        /// </summary>
        /// <remarks>
        /// Sets the upper and lower bounds of the audio range.ASCII note notations can be sent as numeral members of the query return by enclosing them in double quotes.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command4(string upper, string lower) {
            // Slot 3 sends both bounds as strings, for example two note names.
            object[] i = new object[] {
                    upper,
                    lower};
            _behavior.Invoke(3, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:I2S:RANGe? 
        /// </summary>
        /// <remarks>
        /// Sets the upper and lower bounds of the audio range.ASCII note notations can be sent as numeral members of the query return by enclosing them in double quotes.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Query5(out int upper, out int lower) {
            // The query takes no arguments.
            object[] i = new object[0];
            object[] o = _behavior.Invoke(4, i);
            // Both bounds are unboxed to int, so the response must hold two boxed ints; a string
            // or other numeric type throws InvalidCastException, and fewer than two elements
            // throws IndexOutOfRangeException.
            upper = ((int)(o[0]));
            lower = ((int)(o[1]));
        }
    }
}
