using System;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BAUDrate {
    
    
    /// <summary>
    /// Class SBUS:UART:BAUDrate.
    ///</summary>
    public class BAUDrateClass {
        
        /// <summary>
        /// Stays null if the node lookup in the constructor fails. Every call below then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BAUDrateClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught. Construction succeeds without a usable
            // behavior, and the error appears on first use.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:UART:BAUDrate")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Command [syntax: baudrate[,],{128,256,512,1024,  5000,8000,16000,31500,  50000 | <baudrate>}].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="baudrate">
        /// 
        ///</param>
        public virtual void Command(uint SBUS_num_, int baudrate) {
            // Any int is forwarded. Nothing here limits it to the rates listed in the summary, so
            // range checking is left to the behavior or the instrument.
            object[] paramData = new object[] {
                    SBUS_num_,
                    baudrate};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Command [syntax: baudrate[,],{128,256,512,1024,  5000,8000,16000,31500,  50000 | <baudrate>}].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="baudrate">
        /// 
        ///</param>
        public virtual void Command(int SBUS_num_, int baudrate) {
            object[] paramData = new object[] {
                    SBUS_num_,
                    baudrate};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Command [syntax: baudrate[,],{128,256,512,1024,  5000,8000,16000,31500,  50000 | <baudrate>}].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="baudrate">
        /// 
        ///</param>
        public virtual void Command(object SBUS_num_, int baudrate) {
            object tmpSBUS_num_ = SBUS_num_;
            // DBNull becomes null so data-bound callers can pass an empty cell as the bus number.
            if ((SBUS_num_ == System.DBNull.Value)) {
                tmpSBUS_num_ = null;
            }
            object[] paramData = new object[] {
                    tmpSBUS_num_,
                    baudrate};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Query [syntax: {<bus>|<source>}:UART:BAUDrate?].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="baudrate">
        /// 
        ///</param>
        public virtual void Query(uint SBUS_num_, out int baudrate) {
            object[] paramData = new object[] {
                    SBUS_num_};
            // Index 1 is the query syntax. The bus number is the only argument sent.
            object[] ret = this._behavior.Invoke(1, paramData);
            // This is an unboxing cast. The reply must be a boxed int exactly: a long, double or
            // string throws InvalidCastException, and null throws NullReferenceException.
            baudrate = ((int)(ret[0]));
        }
        
        /// <summary>
        /// Query [syntax: {<bus>|<source>}:UART:BAUDrate?].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="baudrate">
        /// 
        ///</param>
        public virtual void Query(int SBUS_num_, out int baudrate) {
            object[] paramData = new object[] {
                    SBUS_num_};
            object[] ret = this._behavior.Invoke(1, paramData);
            baudrate = ((int)(ret[0]));
        }
        
        /// <summary>
        /// Query [syntax: {<bus>|<source>}:UART:BAUDrate?].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="baudrate">
        /// 
        ///</param>
        public virtual void Query(object SBUS_num_, out int baudrate) {
            object tmpSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tmpSBUS_num_ = null;
            }
            object[] paramData = new object[] {
                    tmpSBUS_num_};
            object[] ret = this._behavior.Invoke(1, paramData);
            baudrate = ((int)(ret[0]));
        }
        
        /// <summary>
        /// Gets or sets the CommandTimeout value, which specifies, in milliseconds, how long a Command will run before timing out.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 holds the command description, so this timeout governs Command only.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the QueryTimeout value, which specifies, in milliseconds, how long a Query will run before timing out.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 holds the query description, so this timeout governs Query only.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
    }
}
