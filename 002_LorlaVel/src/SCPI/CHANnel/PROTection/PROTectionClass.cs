namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROTection {
    
    /// <summary>
    /// Query-only node for the trip state. It also owns the CLEar child that issues the clear
    /// command.
    /// </summary>
    public class PROTectionClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROTection.CLEar.CLEarClass _CLEarField;
        
        internal PROTectionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The try covers only this node's lookup. CLEar below is built even if this lookup
                // failed.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROTection")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // CLEar does its own GetNode, so it can work when this node's lookup did not.
            this._CLEarField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROTection.CLEar.CLEarClass(rh);
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 is the query, because this node has no command form and hence no
                // CommandTimeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Node sub-section.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROTection.CLEar.CLEarClass CLEar {
            get {
                // The same CLEar instance is returned on every read.
                return this._CLEarField;
            }
        }
        
        /// <summary>
        /// Returns the tripped state of the protection system. If TRIPPED is returned, channels interlocked by the trip state are automatically disabled. The trip condition can be cleared using the :RTO:PROTection:CLEar command, and the channels disabled by the trip state can be unmasked by using the :CHANnel:PROTection:CLEar command.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="protection"> [String argument] 
        /// Type: AString 
        /// Options: TRIPPED | NONE
        /// </param>
        public virtual void Query(uint CHANnel_n_, out string protection) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Invoke(0) runs the query, because the node has no command syntax.
            object[] tempVar = this._behavior.Invoke(0, arguments);
            // A null element gives a null protection. A non-string element throws
            // InvalidCastException.
            protection = ((string)(tempVar[0]));
        }
        
        /// <summary>
        /// Returns the tripped state of the protection system. If TRIPPED is returned, channels interlocked by the trip state are automatically disabled. The trip condition can be cleared using the :RTO:PROTection:CLEar command, and the channels disabled by the trip state can be unmasked by using the :CHANnel:PROTection:CLEar command.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="protection"> [String argument] 
        /// Type: AString 
        /// Options: TRIPPED | NONE
        /// </param>
        public virtual void Query(int CHANnel_n_, out string protection) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(0, arguments);
            // The cast rule is the same as in the uint overload.
            protection = ((string)(tempVar[0]));
        }
    }
}
