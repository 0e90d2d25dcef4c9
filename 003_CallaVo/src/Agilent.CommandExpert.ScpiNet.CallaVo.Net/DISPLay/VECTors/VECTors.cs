namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.VECTors {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Wraps DISPlay:VECTors. The bool, int and string Command forms all invoke syntax 0 with a
    /// single argument.
    /// </summary>
    public class VECTorsClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException in the lookup is caught, so construction succeeds with
        /// _behavior null.
        /// </summary>
        internal VECTorsClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:VECTors")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the ON/OFF state of the display vectors for 1000 X-Series oscilloscopes.
        /// 
        /// When off, only individual points of acquired data are displayed. When on, vertical bars are drawn between the individual data points in the acquired data.
        /// </summary>
        /// <param name="vectors">Boolean.</param>
        public virtual void Command(bool vectors) {
            object[] _args = new object[] {
                    vectors};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the ON/OFF state of the display vectors for 1000 X-Series oscilloscopes.
        /// 
        /// When off, only individual points of acquired data are displayed. When on, vertical bars are drawn between the individual data points in the acquired data.
        /// </summary>
        /// <param name="vectors">Boolean.</param>
        public virtual void Command(int vectors) {
            // 1 turns vectors on and 0 turns them off. Other numbers are passed on without a range
            // check.
            object[] _args = new object[] {
                    vectors};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the ON/OFF state of the display vectors for 1000 X-Series oscilloscopes.
        /// 
        /// When off, only individual points of acquired data are displayed. When on, vertical bars are drawn between the individual data points in the acquired data.
        /// </summary>
        /// <param name="vectors">Boolean.</param>
        public virtual void Command(string vectors) {
            // Intended for ON or OFF text; the string reaches the behavior unvalidated.
            object[] _args = new object[] {
                    vectors};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Reads the ON/OFF state of the display vectors.
        /// </summary>
        /// <param name="vectors">Boolean.</param>
        public virtual void Query(out bool vectors) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            // Unboxing throws if the reply in slot 0 is null or not a bool.
            vectors = ((bool)(_ret[0]));
        }
    }
}
