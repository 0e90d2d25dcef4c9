/*
 * Wraps the query-only SCPI node SBUS:CAN:COUNt:OVERload and returns its reply as an int
 * frame_count. The IBehavior is looked up once in the constructor. The timeout property and every
 * Query overload share that behavior and its syntax at index 0.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.COUNt.OVERload {
    
    
    public  class OVERloadClass {
        
        /// <summary>
        /// Left null when the node lookup throws NullReferenceException. Every later member then
        /// fails with NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal OVERloadClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:CAN:COUNt:OVERload")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the Timeout on syntax 0, the only syntax that the Query overloads below
        /// invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Boxes the uint into the argument array, invokes syntax 0 and unboxes reply element 0.
        /// The unbox succeeds only if that element is exactly an int.
        /// </summary>
        public virtual void Query(uint SBUS_num_, out int frame_count) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] invokeResult = this._behavior.Invoke(0, args);
            frame_count = ((int)(invokeResult[0]));
            return;
        }
        
        /// <summary>
        /// Same path as the uint overload. A C# integer literal such as 3 resolves here, while 3u
        /// resolves to the uint version.
        /// </summary>
        public virtual void Query(int SBUS_num_, out int frame_count) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] invokeResult = this._behavior.Invoke(0, args);
            frame_count = ((int)(invokeResult[0]));
            return;
        }
        
        /// <summary>
        /// Lets callers pass values taken from database-style sources. DBNull.Value is mapped to
        /// null, and anything else is sent as given.
        /// </summary>
        public virtual void Query(object SBUS_num_, out int frame_count) {
            object param_SBUS_num_;
            param_SBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                param_SBUS_num_ = null;
            }
            object[] args = new object[] {
                    param_SBUS_num_};
            object[] invokeResult = this._behavior.Invoke(0, args);
            frame_count = ((int)(invokeResult[0]));
            return;
        }
    }
}
