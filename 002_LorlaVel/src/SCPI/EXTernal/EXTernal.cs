/*
 * Groups the external trigger settings under one object and adds a setup query for the group node
 * itself. The constructor resolves the group's own behavior, then builds the four child wrappers
 * from the same source, and each child resolves its own node. Callers reach the children through
 * read-only properties that return the instances built at construction. The group node has only a
 * query syntax, so both the timeout and the invoke use index 0.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :EXTernal commands that control the Aux input and the external 
    /// trigger are only available when trigger mode ( :TRIGger:MODE) is set 
    /// to EDGE.
    /// </summary>
    public class EXTernalClass {
        
        /// <summary>
        /// Behavior of the group node only. The bandwidth, probe, range and unit wrappers each keep
        /// their own.
        /// </summary>
        private IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.BWLimit.BWLimitClass _BWLimitField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.PROBe.PROBeClass _PROBeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.RANGe.RANGeClass _RANGeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.UNITs.UNITsClass _UNITsField;
        
        internal EXTernalClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("EXTernal")).Resource));
            }
            catch (System.NullReferenceException ex) {
                behaviorEx = ex;
            }
            // The children are built whether or not the group lookup succeeded, because the catch
            // above lets construction go on. Each child catches its own lookup failure in the same
            // way, so a missing child node does not stop the others from being created.
            this._BWLimitField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.BWLimit.BWLimitClass(rh);
            this._PROBeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.PROBe.PROBeClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.RANGe.RANGeClass(rh);
            this._UNITsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.UNITs.UNITsClass(rh);
        }
        
        /// <summary>
        /// Synchronous QueryTimeout
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 0 here is the query, not a command, because this node has no Command
                // overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the instance made in the constructor. No new wrapper is created and no lookup
        /// repeats on access.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.BWLimit.BWLimitClass BWLimit {
            get {
                return this._BWLimitField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.PROBe.PROBeClass PROBe {
            get {
                return this._PROBeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.UNITs.UNITsClass UNITs {
            get {
                return this._UNITsField;
            }
        }
        
        public virtual void Query(out string setup) {
            object[] _args = new object[0];
            // Invokes index 0, the only syntax on this node, and expects a string as the first
            // returned object. A non-string result makes the cast throw.
            object[] _ret = this._behavior.Invoke(((int)(0)), _args);
            setup =  ((string)(_ret[0]));
            return;
        }
    }
}
