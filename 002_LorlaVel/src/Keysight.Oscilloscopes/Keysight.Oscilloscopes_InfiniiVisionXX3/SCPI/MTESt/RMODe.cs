/*
 * MTESt:RMODe is both a settable string node and a parent of four child nodes. RMODeClass resolves
 * its own behavior, with syntax 0 to set and syntax 1 to query, and also builds the FACTion,
 * SIGMa, TIME and WAVeforms children from the same ISource. Its Command, Query and timeout members
 * use only its own behavior and never touch the children.
 */
using System;
using System.Runtime.CompilerServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using System.Numerics;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe {
    /// <summary>
    /// Unlike the pure containers, this class both invokes a behavior and exposes child objects.
    /// </summary>
    public class RMODeClass {
        
        private IBehavior _behavior;
        
        private FACTion.FACTionClass _FACTionField;
        
        private SIGMa.SIGMaClass _SIGMaField;
        
        private TIME.TIMEClass _TIMEField;
        
        private WAVeforms.WAVeformsClass _WAVeformsField;
        
        internal RMODeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is caught, so _behavior can stay null
                // while construction continues.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:RMODe")).Resource));
            }
            catch (NullReferenceException ) {
            }
            // The children are built after the try/catch, so they exist even when this node's own
            // lookup failed. Each child resolves its own path independently.
            this._FACTionField = new FACTion.FACTionClass(rh);
            this._SIGMaField = new SIGMa.SIGMaClass(rh);
            this._TIMEField = new TIME.TIMEClass(rh);
            this._WAVeformsField = new WAVeforms.WAVeformsClass(rh);
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual FACTion.FACTionClass FACTion {
            get {
                return this._FACTionField;
            }
        }
        
        public virtual SIGMa.SIGMaClass SIGMa {
            get {
                return this._SIGMaField;
            }
        }
        
        public virtual TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
        
        public virtual WAVeforms.WAVeformsClass WAVeforms {
            get {
                return this._WAVeformsField;
            }
        }
        
        /// <summary>
        /// The mode string goes to syntax 0 as the single argument without any check here.
        /// </summary>
        public virtual void Command(string rmode) {
            object[] _args = new object[] {
                    rmode};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Invokes syntax 1 and casts _ret[0] to string; null passes through as null, and any
        /// non-string type throws.
        /// </summary>
        public virtual void Query(out string rmode) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            rmode = ((string)(_ret[0]));
        }
    }
}
