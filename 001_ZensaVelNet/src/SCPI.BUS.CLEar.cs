namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLEar {
    using System;
    
    /// <summary>
    /// The type representing ':BUS:CLEar'.
    /// </summary>
    /// <remarks>
    /// This command clears the bus data of one of the eight buses (or P1-P3). The fourth example is technically a TRIGger subsytem command and is in the TRIG.docx file.
    /// </remarks>
    public class CLEarClass {
        
        /// <summary>
        /// Null when the lookup below throws NullReferenceException. Every later call then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. A wrong Resource type aborts this constructor and
        /// BUSClass with InvalidCastException.
        /// </summary>
        internal CLEarClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:CLEar")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Only syntax index 0 is used. This class has no query and therefore no
                // QueryTimeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// This command clears the bus data of one of the eight buses (or P1-P3). The fourth example is technically a TRIGger subsytem command and is in the TRIG.docx file.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        public virtual void Command(uint BUS_N_) {
            // The only argument is a number. The P1-P3 buses named in the remarks cannot be passed
            // as names through these overloads.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command clears the bus data of one of the eight buses (or P1-P3). The fourth example is technically a TRIGger subsytem command and is in the TRIG.docx file.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        public virtual void Command(int BUS_N_) {
            // Same as the uint overload, with the bus number boxed as Int32.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            this._behavior.Invoke(0, inputs);
        }
    }
}
