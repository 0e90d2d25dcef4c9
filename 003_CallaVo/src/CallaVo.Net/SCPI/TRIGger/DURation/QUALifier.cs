namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.QUALifier {
    
    
    /// <summary>
    /// The QUALifier part of the the CallaVo API
    ///</summary>
    public class QUALifierClass {
        
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. Every member then throws on
        /// first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. Other failures propagate out of the constructor.
        /// </summary>
        internal QUALifierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DURation:QUALifier")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command Timeout value for this node
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is the set form that Command invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the query Timeout value for this node
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Slot 1 is the query form that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
		/// <summary>
        /// <para>TRIGger:DURation:QUALifier</para>
        ///<para>Arguments are:</para>
        ///<para>Command: qualifier as String</para>
    	/// </summary>
        public virtual void Command(string qualifier) {
            
            object[] inputArgs = new object[] {
                    qualifier};
            // The qualifier string is passed as given. Its accepted values are left to the invoked
            // syntax.
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type qualifier
        }
        
    	/// <summary>
        /// <para>TRIGger:DURation:QUALifier?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -qualifier as String</para>
        ///</summary>
        public virtual void Query(out string qualifier) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            qualifier = ((string)(ret[0]));
        }
    }
}
