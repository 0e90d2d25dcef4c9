using System;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.RESet {
    
    
    /// <summary>
    /// Class SBUS:UART:COUNt:RESet.
    ///</summary>
    public class RESetClass {
        
        /// <summary>
        /// Stays null if the node lookup fails. Command and CommandTimeout then throw
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is swallowed, so construction always succeeds.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:UART:COUNt:RESet")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Command [syntax: [{<bus>|<source>}:]UART:COUNt:RESet].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        /// Usually the source or bus of the query appears directly before and always in the form of a digit. Since this may differ per model, it will be appended as an argument in the order it appears in the query parameters.
        ///</param>
        public virtual void Command(uint SBUS_num_) {
            // The reset takes no value. The bus number is the only argument, and nothing is read
            // back.
            object[] paramData = new object[] {
                    SBUS_num_};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Command [syntax: [{<bus>|<source>}:]UART:COUNt:RESet].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        /// Usually the source or bus of the query appears directly before and always in the form of a digit. Since this may differ per model, it will be appended as an argument in the order it appears in the query parameters.
        ///</param>
        public virtual void Command(int SBUS_num_) {
            object[] paramData = new object[] {
                    SBUS_num_};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Command [syntax: [{<bus>|<source>}:]UART:COUNt:RESet].
        ///</summary>
        /// <param name="SBUS_num_">
        /// 
        /// Usually the source or bus of the query appears directly before and always in the form of a digit. Since this may differ per model, it will be appended as an argument in the order it appears in the query parameters.
        ///</param>
        public virtual void Command(object SBUS_num_) {
            object tmpSBUS_num_ = SBUS_num_;
            // DBNull is passed on as null so data-bound callers can omit the bus number.
            if ((SBUS_num_ == System.DBNull.Value)) {
                tmpSBUS_num_ = null;
            }
            object[] paramData = new object[] {
                    tmpSBUS_num_};
            this._behavior.Invoke(0, paramData);
        }
        
        /// <summary>
        /// Gets or sets the CommandTimeout value, which specifies, in milliseconds, how long a Command will run before timing out.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // This node has only a command, so its single syntax is index 0. There is no
                // QueryTimeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
    }
}
