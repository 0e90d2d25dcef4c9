/*
 * Groups the five edge-trigger nodes (COUPling, LEVel, REJect, SLOPe and SOURce) under one object
 * that holds no behavior of its own. The constructor builds every child eagerly from the same
 * ISource, and each child resolves its own node by path. The properties then hand back those same
 * instances on every read.
 */
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.COUPling;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.LEVel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.REJect;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.SLOPe;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.SOURce;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE
{
    /// <summary>
    ///Ökomponenten EDGE.
    ///</summary>
    public class EDGEClass
    {
        
        private COUPlingClass _COUPlingField;
        
        private LEVelClass _LEVelField;
        
        private REJectClass _REJectField;
        
        private SLOPeClass _SLOPeField;
        
        private SOURceClass _SOURceField;
        
        /// <summary>
        /// Children are built in declaration order. Each child catches only NullReferenceException,
        /// so a missing node leaves that child unusable but lets the rest be built. Any other
        /// exception aborts construction of this object.
        /// </summary>
        internal EDGEClass(ISource rh)
        {
            this._COUPlingField = new COUPlingClass(rh);
            this._LEVelField = new LEVelClass(rh);
            this._REJectField = new REJectClass(rh);
            this._SLOPeField = new SLOPeClass(rh);
            this._SOURceField = new SOURceClass(rh);
        }
        
        /// <summary>
        /// Returns the instance made in the constructor, not a new one.
        /// </summary>
        public virtual COUPlingClass COUPling
        {
            get
            {
                return this._COUPlingField;
            }
        }
        
        public virtual LEVelClass LEVel
        {
            get
            {
                return this._LEVelField;
            }
        }
        
        public virtual REJectClass REJect
        {
            get
            {
                return this._REJectField;
            }
        }
        
        public virtual SLOPeClass SLOPe
        {
            get
            {
                return this._SLOPeField;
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
