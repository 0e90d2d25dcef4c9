/*
 * Exposes the three edge-trigger settings through one object. The constructor builds a coupling, a
 * slope and a source wrapper from the same instrument source, and each property returns its
 * wrapper. This class sends nothing to the instrument itself; all traffic goes through the
 * wrappers' Command and Query methods.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE {
    
    /// <summary>
    /// TRIGger:EDGE命令集。
    /// </summary>
    public class EDGEClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.COUPling.COUPlingClass _COUPlingField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.SLOPe.SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Each wrapper looks up its own node on rh while it is constructed, so all three exist as
        /// soon as this object does. That holds even when a lookup inside one of them finds no
        /// node.
        /// </summary>
        internal EDGEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COUPlingField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.COUPling.COUPlingClass(rh);
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.SOURce.SOURceClass(rh);
        }
        
        /// <summary>
        /// TRIGger:EDGE:COUPling命令。
        ///<para>指定在边沿触发模式下使用的耦合方式。</para>
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.COUPling.COUPlingClass COUPling {
            get {
                // Returns the instance built in the constructor, so every read gives the same
                // object, and a timeout set on it is still there on the next read.
                return this._COUPlingField;
            }
        }
        
        /// <summary>
        /// TRIGger:EDGE:SLOPe命令。
        ///<para>选取类型属性。</para>
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
        
        /// <summary>
        /// TRIGger:EDGE:SOURce命令。
        ///<para>指定要作为触发源使用的通道。</para>
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.EDGE.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
