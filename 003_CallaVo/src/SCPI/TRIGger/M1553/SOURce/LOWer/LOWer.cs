/*
 * Sets and queries a string for the SCPI node "TRIGger:M1553:SOURce:LOWer". The constructor
 * resolves the node's behavior once, and all members share it. Command uses syntax 0 and Invoke
 * index 0, Query uses syntax 1 and index 1, and the timeout properties write through to those
 * syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.SOURce.LOWer {
    
    
    public class LOWerClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught, so a missing node leaves _behavior null, while a
        /// Resource of the wrong type throws InvalidCastException here.
        /// </summary>
        internal LOWerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:M1553:SOURce:LOWer")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(string source) {
            object[] interalParams = new object[] {
                    source};
            object[] outputValues = this._behavior.Invoke(0, interalParams);
        }
        
        public virtual void Query(out string source) {
            object[] interalParams = new object[] {
                    };
            object[] outputValues = this._behavior.Invoke(1, interalParams);
            // Query sends no arguments and returns element 0 as a string, or null if that element
            // is null.
            source = ((string)(outputValues[0]));
        }
    }
}
