/*
 * Wraps the SEARch:SERial:CAN:PATTern:DATA:LENGth setting behind one behavior resolved at
 * construction. Two Command overloads take an int and a string, and both send their value as the
 * sole argument of invocation 0. Query reads invocation 1 and unboxes the first element to int.
 * The timeout properties reach syntax descriptions 0 and 1, matching those two invocations.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.DATA.LENGth {
    
    
    /// <summary>
    /// The SCPI LENGth interface. 
    ///<para>Key:  SEARch:SERial:CAN:PATTern:DATA:LENGth</para>
    ///</summary>
    public class LENGthClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LENGthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is caught, so the object exists with
                // _behavior null, and every member below will then throw on use.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:SERial:CAN:PATTern:DATA:LENGth")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// The command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0]));
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// The query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            get {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                return syntax.Timeout;
            }
            set {
                Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription syntax = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1]));
                syntax.Timeout = value;
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// Actual Command is':SEARch:SERial:CAN:PATTern:DATA:LENGth {&lt;length&gt;}'
        /// </summary>
        public virtual void Command(int length) {
            // The int is boxed into the array, so the behavior receives an Int32, such as 8,
            // rather than text.
            object[] arguments = new object[] {
                    length};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// No documentation available.
        /// Actual Command is':SEARch:SERial:CAN:PATTern:DATA:LENGth {&lt;length&gt;}'
        /// </summary>
        public virtual void Command(string length) {
            // The string overload lets a caller send text instead of a number; both overloads
            // reach the same invocation 0, so only the type of the boxed argument differs.
            object[] arguments = new object[] {
                    length};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// No documentation available.
        /// Actual Query is ':SEARch:SERial:CAN:PATTern:DATA:LENGth?'
        /// </summary>
        public virtual void Query(out int length) {
            object[] arguments = new object[0];
            object[] result = this._behavior.Invoke(1, arguments);
            // Unboxing requires the element to be exactly a boxed int: a boxed long or double
            // throws InvalidCastException, and null throws NullReferenceException.
            length = ((int)(result[0]));
        }
    }
}
#pragma warning restore 1591
