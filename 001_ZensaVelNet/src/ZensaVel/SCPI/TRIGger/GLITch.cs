/*
 * Exposes the glitch-trigger settings through one object. The constructor builds polarity, source
 * and width wrappers from one instrument source, and each property returns the wrapper it built.
 * No command is sent from this class; each wrapper resolves its own node and does its own Command
 * and Query calls.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch {
    
    /// <summary>
    /// TRIGger:GLITch命令集。
    /// </summary>
    public class GLITchClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.POLarity.POLarityClass _POLarityField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.WIDTh.WIDThClass _WIDThField;
        
        /// <summary>
        /// The three wrappers are built eagerly and in sequence. A failed node lookup inside one of
        /// them does not stop the others, because each catches its own NullReferenceException.
        /// </summary>
        internal GLITchClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._POLarityField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.POLarity.POLarityClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.SOURce.SOURceClass(rh);
            this._WIDThField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.WIDTh.WIDThClass(rh);
        }
        
        /// <summary>
        /// TRIGger:GLITch:POLarity命令。
        ///<para>设置毛刺信号的极性。</para>
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.POLarity.POLarityClass POLarity {
            get {
                // Returns the wrapper made in the constructor; it is never replaced, so a timeout
                // set on it stays in effect.
                return this._POLarityField;
            }
        }
        
        /// <summary>
        /// TRIGger:GLITch:SOURce命令。
        ///<para>将触发源指定为通道。</para>
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// TRIGger:GLITch:WIDTh命令。
        ///<para>设置要触发的毛刺宽度。</para>
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.GLITch.WIDTh.WIDThClass WIDTh {
            get {
                // The width wrapper, like the other two, is created once and shared by every
                // caller of this property.
                return this._WIDThField;
            }
        }
    }
}
