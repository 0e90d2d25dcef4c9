namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.STANdard {
    
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.ScpiNet;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <summary>
    /// Wraps SBUS:LIN:STANdard. The setter uses syntax 0 and the query uses syntax 1, and each
    /// index must match the corresponding timeout property.
    /// </summary>
    public class STANdardClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STANdardClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Swallowing NullReferenceException here leaves _behavior null, so a failed lookup
                // only shows up when a member is used.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:LIN:STANdard")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Throws NullReferenceException when the node lookup failed in the constructor.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout for synchronous queries that call this method (in milliseconds).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Specify the LIN version protocol used on the source.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="std">The LIN version: LIN13 or LIN20.</param>
        public virtual void Command(uint SBUS_num_, string std) {
            // The standard name is sent as the caller wrote it. It is not checked against the
            // listed values here.
            object[] parameters = new object[] {
                    SBUS_num_,
                    std};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Specify the LIN version protocol used on the source.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="std">The LIN version: LIN13 or LIN20.</param>
        public virtual void Command(int SBUS_num_, string std) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    std};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Specify the LIN version protocol used on the source.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="std">The LIN version: LIN13 or LIN20.</param>
        public virtual void Command(object SBUS_num_, string std) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // Only the DBNull singleton is mapped. An ordinary null or any other object is
            // forwarded unchanged.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    std};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Queries LIN the version protocol used on the source.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN version: LIN13 or LIN20.</returns>
        public virtual void Query(uint SBUS_num_, out string std) {
            object[] parameters = new object[] {
                    SBUS_num_};
            // Only the bus number is sent; the standard comes back in results[0].
            object[] results = _behavior.Invoke(1, parameters);
            // Casting a null result yields null rather than throwing.
            std = ((string)(results[0]));
        }
        
        /// <summary>
        /// Queries LIN the version protocol used on the source.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN version: LIN13 or LIN20.</returns>
        public virtual void Query(int SBUS_num_, out string std) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(1, parameters);
            std = ((string)(results[0]));
        }
        
        /// <summary>
        /// Queries LIN the version protocol used on the source.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN version: LIN13 or LIN20.</returns>
        public virtual void Query(object SBUS_num_, out string std) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject};
            object[] results = _behavior.Invoke(1, parameters);
            std = ((string)(results[0]));
        }
    }
}
