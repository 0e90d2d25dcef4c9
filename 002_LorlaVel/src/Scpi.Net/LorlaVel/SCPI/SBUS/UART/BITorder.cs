using System;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BITorder {
    
    
    /// <summary>
    /// Class SBUS:UART:BITorder.
    ///</summary>
    public class BITorderClass {
        
        /// <summary>
        /// Stays null if the node lookup fails. All members then throw on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BITorderClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Lookup failures of type NullReferenceException are swallowed here, so the object
            // always constructs.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:UART:BITorder")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Command [syntax: BITorder[,],{LSBFirst | MSBFirst}].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="bitOrder">
        /// 
        ///</param>
        public virtual void Command(uint SBUS_num_, string bitOrder) {
            // The bit order string is forwarded as given. Nothing here checks that it is LSBFirst
            // or MSBFirst, or checks its case.
            object[] paramData = new object[] {
                    SBUS_num_,
                    bitOrder};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Command [syntax: BITorder[,],{LSBFirst | MSBFirst}].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="bitOrder">
        /// 
        ///</param>
        public virtual void Command(int SBUS_num_, string bitOrder) {
            object[] paramData = new object[] {
                    SBUS_num_,
                    bitOrder};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Command [syntax: BITorder[,],{LSBFirst | MSBFirst}].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="bitOrder">
        /// 
        ///</param>
        public virtual void Command(object SBUS_num_, string bitOrder) {
            object tmpSBUS_num_ = SBUS_num_;
            // DBNull is mapped to null so an empty data-bound value reaches the behavior as no bus
            // number.
            if ((SBUS_num_ == System.DBNull.Value)) {
                tmpSBUS_num_ = null;
            }
            object[] paramData = new object[] {
                    tmpSBUS_num_,
                    bitOrder};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Query.
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="bitOrder">
        /// 
        ///</param>
        public virtual void Query(uint SBUS_num_, out string bitOrder) {
            object[] paramData = new object[] {
                    SBUS_num_};
            // Syntax 1 is the query. The reply's first element carries the current bit order.
            object[] ret = this._behavior.Invoke(1, paramData);
            // Throws InvalidCastException if the reply is not a string. A null element gives null.
            bitOrder = ((string)(ret[0]));
        }
        
        /// <summary>
        /// Query.
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="bitOrder">
        /// 
        ///</param>
        public virtual void Query(int SBUS_num_, out string bitOrder) {
            object[] paramData = new object[] {
                    SBUS_num_};
            object[] ret = this._behavior.Invoke(1, paramData);
            bitOrder = ((string)(ret[0]));
        }
        
        /// <summary>
        /// Query.
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        ///</param>
        /// <param name="bitOrder">
        /// 
        ///</param>
        public virtual void Query(object SBUS_num_, out string bitOrder) {
            object tmpSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tmpSBUS_num_ = null;
            }
            object[] paramData = new object[] {
                    tmpSBUS_num_};
            object[] ret = this._behavior.Invoke(1, paramData);
            bitOrder = ((string)(ret[0]));
        }
        
        /// <summary>
        /// Gets or sets the CommandTimeout value, which specifies, in milliseconds, how long a Command will run before timing out.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Command and query keep separate timeouts: index 0 is the command.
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
                // Index 1 is the query. Setting it does not change CommandTimeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
    }
}
