using System;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.TXFRames {
    
    
    /// <summary>
    /// Class SBUS:UART:COUNt:TXFRames.
    ///</summary>
    public class TXFRamesClass {
        
        /// <summary>
        /// Stays null if the node lookup fails. Query and QueryTimeout then throw
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TXFRamesClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is swallowed, so construction always succeeds.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:UART:COUNt:TXFRames")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Query [syntax: [{<bus>|<source>}:]UART:COUNt:TXFRames?].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        /// Usually the source or bus of the query appears directly before and always in the form of a digit. Since this may differ per model, it will be appended as an argument in the order it appears in the query parameters.
        ///</param>
        /// <param name="frame_count">
        /// 
        ///</param>
        public virtual void Query(uint SBUS_num_, out int frame_count) {
            object[] paramData = new object[] {
                    SBUS_num_};
            // This node has only a query, so the query is syntax 0.
            object[] ret = this._behavior.Invoke(0, paramData);
            // Unboxing cast: the reply must be a boxed int. Any other type throws
            // InvalidCastException, and null throws NullReferenceException.
            frame_count = ((int)(ret[0]));
        }
        
        /// <summary>
        /// Query [syntax: [{<bus>|<source>}:]UART:COUNt:TXFRames?].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        /// Usually the source or bus of the query appears directly before and always in the form of a digit. Since this may differ per model, it will be appended as an argument in the order it appears in the query parameters.
        ///</param>
        /// <param name="frame_count">
        /// 
        ///</param>
        public virtual void Query(int SBUS_num_, out int frame_count) {
            object[] paramData = new object[] {
                    SBUS_num_};
            object[] ret = this._behavior.Invoke(0, paramData);
            frame_count = ((int)(ret[0]));
        }
        
        /// <summary>
        /// Query [syntax: [{<bus>|<source>}:]UART:COUNt:TXFRames?].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        /// Usually the source or bus of the query appears directly before and always in the form of a digit. Since this may differ per model, it will be appended as an argument in the order it appears in the query parameters.
        ///</param>
        /// <param name="frame_count">
        /// 
        ///</param>
        public virtual void Query(object SBUS_num_, out int frame_count) {
            object tmpSBUS_num_ = SBUS_num_;
            // DBNull is mapped to null so data-bound callers can pass an empty bus number.
            if ((SBUS_num_ == System.DBNull.Value)) {
                tmpSBUS_num_ = null;
            }
            object[] paramData = new object[] {
                    tmpSBUS_num_};
            object[] ret = this._behavior.Invoke(0, paramData);
            frame_count = ((int)(ret[0]));
        }
        
        /// <summary>
        /// Gets or sets the QueryTimeout value, which specifies, in milliseconds, how long a Query will run before timing out.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntaxes[0] is the query, the only syntax this node has.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
    }
}
