/*
 * Groups the four handlers below SEARch:RUNT so callers can reach them as properties of one
 * object. The constructor builds POLarity, QUALifier, SOURce and TIME eagerly, in that order, from
 * the same source. Each property then returns that stored instance rather than building a new one.
 * The class owns no behavior itself and sends nothing to the instrument.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT {
    
    
    /// <summary>
    /// The SCPI RUNT sub-system.  
    ///<para>Key:  SEARch:RUNT</para>
    ///</summary>
    public class RUNTClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.POLarity.POLarityClass _POLarityField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.QUALifier.QUALifierClass _QUALifierField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.TIME.TIMEClass _TIMEField;
        
        /// <summary>
        /// Each child resolves its own node, and a NullReferenceException during a child's lookup
        /// is caught inside that child, so this constructor still completes with all four fields
        /// set.
        /// </summary>
        internal RUNTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._POLarityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.POLarity.POLarityClass(rh);
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.QUALifier.QUALifierClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.SOURce.SOURceClass(rh);
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.TIME.TIMEClass(rh);
        }
        
        /// <summary>
        /// The SCPI POLarity interface. 
        ///<para>Key:  SEARch:RUNT:POLarity</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.POLarity.POLarityClass POLarity {
            // Returns the instance built in the constructor on every read, so all callers share
            // one POLarityClass and its behavior.
            get {
                return this._POLarityField;
            }
        }
        
        /// <summary>
        /// The SCPI QUALifier interface. 
        ///<para>Key:  SEARch:RUNT:QUALifier</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.QUALifier.QUALifierClass QUALifier {
            get {
                return this._QUALifierField;
            }
        }
        
        /// <summary>
        /// The SCPI SOURce interface. 
        ///<para>Key:  SEARch:RUNT:SOURce</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// The SCPI TIME interface. 
        ///<para>Key:  SEARch:RUNT:TIME</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.RUNT.TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
    }
}
#pragma warning restore 1591
