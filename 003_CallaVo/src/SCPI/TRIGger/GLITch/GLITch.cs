namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.GLITch {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GREaterthan;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LESSthan;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LEVel;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.POLarity;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.QUALifier;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.RANGe;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.SOURce;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:GLITch" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class GLITchClass {

        /// <summary>
        /// All seven children use LorlaVel types even though this class sits under CallaVo. The
        /// using directives above import the same namespaces that these fields spell out in full.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GREaterthan.GREaterthanClass _GREaterthanField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LESSthan.LESSthanClass _LESSthanField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LEVel.LEVelClass _LEVelField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.POLarity.POLarityClass _POLarityField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.QUALifier.QUALifierClass _QUALifierField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.RANGe.RANGeClass _RANGeField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.SOURce.SOURceClass _SOURceField;

        /// <summary>
        /// Initializes a new instance of the <see cref="GLITchClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal GLITchClass(ISource rh) {
            // Each child is created once from the shared source, and the fields are never
            // reassigned, so every getter returns the same instance. The ISource parameter
            // resolves through the using directive rather than a global:: prefix.
            _GREaterthanField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GREaterthan.GREaterthanClass(rh);
            _LESSthanField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LESSthan.LESSthanClass(rh);
            _LEVelField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LEVel.LEVelClass(rh);
            _POLarityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.POLarity.POLarityClass(rh);
            _QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.QUALifier.QUALifierClass(rh);
            // RANGe here is the GLITch-level LorlaVel type. It is not the CallaVo
            // TRIGger:DURation:RANGe node that looks up its behavior by path.
            _RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.RANGe.RANGeClass(rh);
            // SOURce is last in both field and constructor order. Like its siblings it receives
            // only the source, so the order carries no dependency here.
            _SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.SOURce.SOURceClass(rh);
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:GLITch:GREaterthan" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GREaterthan.GREaterthanClass GREaterthan {
            // Getters are virtual and return the field directly. Overriding one in a subclass
            // changes only what callers see, not the field the constructor filled.
            get {
                return _GREaterthanField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:GLITch:LESSthan" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LESSthan.LESSthanClass LESSthan {
            get {
                return _LESSthanField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:GLITch:LEVel" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LEVel.LEVelClass LEVel {
            get {
                return _LEVelField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:GLITch:POLarity" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.POLarity.POLarityClass POLarity {
            // POLarity, like the rest, has no setter. The child object cannot be swapped after
            // construction except by overriding this getter.
            get {
                return _POLarityField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:GLITch:QUALifier" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.QUALifier.QUALifierClass QUALifier {
            get {
                return _QUALifierField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:GLITch:RANGe" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.RANGe.RANGeClass RANGe {
            get {
                return _RANGeField;
            }
        }

        /// <summary>
        /// Defines the behavior of the ":TRIGger:GLITch:SOURce" SCPI node.
        /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method. 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.SOURce.SOURceClass SOURce {
            get {
                return _SOURceField;
            }
        }
    }
}
