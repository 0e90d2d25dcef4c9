namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.CONNect {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Wraps the DISPlay:CONNect node. The behavior is looked up once at construction and reused
    /// for every call.
    /// </summary>
    public class CONNectClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If the node lookup throws NullReferenceException, construction still succeeds and
        /// _behavior is left null.
        /// </summary>
        internal CONNectClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:CONNect")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntax 0 is the one every Command overload invokes, so this timeout applies only to
        /// writes.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Syntax 1 is the one Query invokes. Changing it leaves the command timeout untouched.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Turns waveform intensity graded connecting lines ON or OFF for
        /// Infiniium oscilloscopes.
        /// 
        /// When connecting lines are ON, Infiniium oscilloscopes apply
        /// intensity grading to lines connecting waveform points. Lines of
        /// greater intensity connect more frequently acquired points
        /// together; lines of lesser intensity connect less frequently
        /// acquired points together.
        /// </summary>
        /// <param name="connect">Boolean.</param>
        public virtual void Command(bool connect) {
            object[] _args = new object[] {
                    connect};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Turns waveform intensity graded connecting lines ON or OFF for
        /// Infiniium oscilloscopes.
        /// 
        /// When connecting lines are ON, Infiniium oscilloscopes apply
        /// intensity grading to lines connecting waveform points. Lines of
        /// greater intensity connect more frequently acquired points
        /// together; lines of lesser intensity connect less frequently
        /// acquired points together.
        /// </summary>
        /// <param name="connect">Boolean.</param>
        public virtual void Command(int connect) {
            // The number is forwarded unchanged. No range check is made here, so values other than
            // 0 and 1 reach the behavior as they are.
            object[] _args = new object[] {
                    connect};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Turns waveform intensity graded connecting lines ON or OFF for
        /// Infiniium oscilloscopes.
        /// 
        /// When connecting lines are ON, Infiniium oscilloscopes apply
        /// intensity grading to lines connecting waveform points. Lines of
        /// greater intensity connect more frequently acquired points
        /// together; lines of lesser intensity connect less frequently
        /// acquired points together.
        /// </summary>
        /// <param name="connect">Boolean.</param>
        public virtual void Command(string connect) {
            // The text is passed through as is, with no check that it names a valid state.
            object[] _args = new object[] {
                    connect};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Indicates whether or not waveform intensity graded connecting
        /// lines are ON for Infiniium oscilloscopes.
        /// </summary>
        /// <param name="connect">Boolean.</param>
        public virtual void Query(out bool connect) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            // Unboxing to bool throws if slot 0 holds null or anything other than a bool.
            connect = ((bool)(_ret[0]));
        }
    }
}
