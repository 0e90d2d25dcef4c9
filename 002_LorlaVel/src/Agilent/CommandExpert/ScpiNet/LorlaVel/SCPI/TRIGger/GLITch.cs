/*
 * Groups seven glitch-trigger nodes (GREaterthan, LESSthan, LEVel, POLarity, QUALifier, RANGe and
 * SOURce) under one object with no behavior of its own. The constructor creates each child from
 * the same ISource, and every property returns the instance made there, so repeated reads give the
 * same object.
 */
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GREaterthan;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LESSthan;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LEVel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.POLarity;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.QUALifier;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.RANGe;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.SOURce;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch
{
    /// <summary>
    ///Ökomponenten GLITch.
    ///</summary>
    public class GLITchClass
    {
        
        private GREaterthanClass _GREaterthanField;
        
        private LESSthanClass _LESSthanField;
        
        private LEVelClass _LEVelField;
        
        private POLarityClass _POLarityField;
        
        private QUALifierClass _QUALifierField;
        
        private RANGeClass _RANGeField;
        
        private SOURceClass _SOURceField;
        
        /// <summary>
        /// Children are created in the order listed. If one constructor throws, the later ones are
        /// not built and no GLITch object results. The rh argument is not kept here; it is only
        /// passed down.
        /// </summary>
        internal GLITchClass(ISource rh)
        {
            // GREaterthanClass swallows a NullReferenceException from a failed lookup, so a
            // missing node for it does not stop construction here.
            this._GREaterthanField = new GREaterthanClass(rh);
            this._LESSthanField = new LESSthanClass(rh);
            this._LEVelField = new LEVelClass(rh);
            this._POLarityField = new POLarityClass(rh);
            this._QUALifierField = new QUALifierClass(rh);
            this._RANGeField = new RANGeClass(rh);
            this._SOURceField = new SOURceClass(rh);
        }
        
        /// <summary>
        /// Returns the same instance on every read. The property is virtual, so a subclass may
        /// return another object.
        /// </summary>
        public virtual GREaterthanClass GREaterthan
        {
            get
            {
                return this._GREaterthanField;
            }
        }
        
        public virtual LESSthanClass LESSthan
        {
            get
            {
                return this._LESSthanField;
            }
        }
        
        public virtual LEVelClass LEVel
        {
            get
            {
                return this._LEVelField;
            }
        }
        
        public virtual POLarityClass POLarity
        {
            get
            {
                return this._POLarityField;
            }
        }
        
        public virtual QUALifierClass QUALifier
        {
            get
            {
                return this._QUALifierField;
            }
        }
        
        public virtual RANGeClass RANGe
        {
            get
            {
                return this._RANGeField;
            }
        }
        
        public virtual SOURceClass SOURce
        {
            get
            {
                return this._SOURceField;
            }
        }
    }
}
