namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger {
    
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.ScpiNet;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <summary>
    /// Queries the conditions in a LIN trigger. It has been replaced by the :TRIGger:CONDition command.
    /// </summary>
    /// <return>The LIN trigger condition: BREak, DATA, ERRor, or IDData.</return>
    public class TRIGgerClass {
        
        /// <summary>
        /// Null when the SBUS:LIN:TRIGger lookup threw NullReferenceException. The child nodes do
        /// not depend on it.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.ID.IDClass _IDField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.PATTernClass _PATTernField;
        
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The caught NullReferenceException is dropped so that construction carries on and
                // builds ID and PATTern.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:LIN:TRIGger")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // The children are created after the lookup and outside the try, so they exist even if
            // this node's behavior is null.
            _IDField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.ID.IDClass(rh);
            _PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.PATTernClass(rh);
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Throws NullReferenceException when this node's lookup failed. The ID and PATTern
                // timeouts are separate.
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
                // Syntax 1 is the condition query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The same instance for the object's lifetime, never null after construction.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.ID.IDClass ID {
            get {
                return _IDField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.PATTernClass PATTern {
            get {
                return _PATTernField;
            }
        }
        
        /// <summary>
        /// Set the LIN trigger conditions.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="condition">The conditions of the LIN trigger: Break, Data, Error, and IDData.</param>
        public virtual void Command(uint SBUS_num_, string condition) {
            // The condition string is forwarded as given; the listed condition names are not
            // checked on this side.
            object[] parameters = new object[] {
                    SBUS_num_,
                    condition};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Set the LIN trigger conditions.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="condition">The conditions of the LIN trigger: Break, Data, Error, and IDData.</param>
        public virtual void Command(int SBUS_num_, string condition) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    condition};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Set the LIN trigger conditions.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="condition">The conditions of the LIN trigger: Break, Data, Error, and IDData.</param>
        public virtual void Command(object SBUS_num_, string condition) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // Only the DBNull singleton is turned into null. An ordinary null bus number is
            // forwarded as null anyway.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    condition};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Query the LIN trigger conditions.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The conditions of the LIN trigger: Break, Data, Error, and IDData.</returns>
        public virtual void Query(uint SBUS_num_, out string condition) {
            object[] parameters = new object[] {
                    SBUS_num_};
            // Syntax 1 returns the condition text in results[0].
            object[] results = _behavior.Invoke(1, parameters);
            // A null result stays null; a non-string result throws InvalidCastException.
            condition = ((string)(results[0]));
        }
        
        /// <summary>
        /// Query the LIN trigger conditions.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The conditions of the LIN trigger: Break, Data, Error, and IDData.</returns>
        public virtual void Query(int SBUS_num_, out string condition) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(1, parameters);
            condition = ((string)(results[0]));
        }
        
        /// <summary>
        /// Query the LIN trigger conditions.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The conditions of the LIN trigger: Break, Data, Error, and IDData.</returns>
        public virtual void Query(object SBUS_num_, out string condition) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject};
            object[] results = _behavior.Invoke(1, parameters);
            condition = ((string)(results[0]));
        }
    }
}
