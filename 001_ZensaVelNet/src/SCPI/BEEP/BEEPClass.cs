namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BEEP {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :BEEP command and query .
    /// </summary>
    public class BEEPClass {
        #region Private data
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. Every Command overload then
        /// throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        internal BEEPClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The catch covers NullReferenceException only; a failed IBehavior cast leaves the
                // constructor.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BEEP")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of BEEPClass.Command(Int32, Int32). Zero means no timeout.
        /// Invokes ":BEEP &lt;frequency&gt;,&lt;duration&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the only syntax. All four Command overloads invoke it and share this
                // timeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :BEEP Command
        /// </summary>
        /// <param name="frequency">
        /// </param>
        /// <param name="duration">
        /// </param>
        public virtual void Command(int frequency, int duration) {
            // Frequency must come first and duration second to match "<frequency>,<duration>";
            // swapping them swaps the values sent.
            object[] args = new object[] {                     frequency,                     duration};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :BEEP Command
        /// </summary>
        /// <param name="frequency">
        /// </param>
        /// <param name="duration">
        /// </param>
        public virtual void Command(int frequency, string duration) {
            // The four overloads cover every int and string pairing, and each keeps the same
            // argument order.
            object[] args = new object[] {                     frequency,                     duration};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :BEEP Command
        /// </summary>
        /// <param name="frequency">
        /// </param>
        /// <param name="duration">
        /// </param>
        public virtual void Command(string frequency, int duration) {
            // Same order as the other overloads. Only the argument types differ.
            object[] args = new object[] {                     frequency,                     duration};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :BEEP Command
        /// </summary>
        /// <param name="frequency">
        /// </param>
        /// <param name="duration">
        /// </param>
        public virtual void Command(string frequency, string duration) {
            // Both strings are forwarded unchanged, with no parsing or range check here.
            object[] args = new object[] {                     frequency,                     duration};
            _behavior.Invoke(0, args);
        }
    }
}
