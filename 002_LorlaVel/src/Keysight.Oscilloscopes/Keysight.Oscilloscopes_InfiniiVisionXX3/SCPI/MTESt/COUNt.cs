/*
 * Groups the MTESt:COUNt nodes. COUNtClass builds four leaves from one ISource: three can only
 * query and one (RESet) only sends an argumentless command. Because each of these leaves has a
 * single syntax, Query and QueryTimeout use index 0, not 1 as in leaves that also have a set form.
 * Results come back as object arrays and are unboxed to long or double.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using System.Numerics;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.COUNt {
    /// <summary>
    /// Container only; its children are created once in the constructor and returned by the getters
    /// below.
    /// </summary>
    public class COUNtClass {
        
        private FWAVeforms.FWAVeformsClass _FWAVeformsField;
        
        private RESet.RESetClass _RESetField;
        
        private TIME.TIMEClass _TIMEField;
        
        private WAVeforms.WAVeformsClass _WAVeformsField;
        
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._FWAVeformsField = new FWAVeforms.FWAVeformsClass(rh);
            this._RESetField = new RESet.RESetClass(rh);
            this._TIMEField = new TIME.TIMEClass(rh);
            this._WAVeformsField = new WAVeforms.WAVeformsClass(rh);
        }
        
        public virtual FWAVeforms.FWAVeformsClass FWAVeforms {
            get {
                return this._FWAVeformsField;
            }
        }
        
        public virtual RESet.RESetClass RESet {
            get {
                return this._RESetField;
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
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.COUNt.FWAVeforms {
    /// <summary>
    /// Query-only leaf for MTESt:COUNt:FWAVeforms that takes a channel argument and returns a long.
    /// </summary>
    public class FWAVeformsClass {
        
        private IBehavior _behavior;
        
        internal FWAVeformsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // As in the other leaves, a null node makes .Resource throw; that exception is
                // caught and leaves _behavior null until first use.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:FWAVeforms")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Uses index 0 because this node has no command syntax ahead of the query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// A call whose channel is a string binds to this overload rather than the object one,
        /// because string is the more specific type.
        /// </summary>
        public virtual void Query(string channel, out long failed) {
            object[] _args = new object[] {
                    channel};
            object[] _ret = this._behavior.Invoke(0, _args);
            // Unboxes to long, so a boxed int at _ret[0] throws InvalidCastException.
            failed = ((long)(_ret[0]));
        }
        
        /// <summary>
        /// DBNull.Value is turned into null before Invoke; any other value, including null, is
        /// passed through unchanged. For example, Query(DBNull.Value, out f) and Query(null, out f)
        /// both send { null }, while a boxed object is sent as that object.
        /// </summary>
        public virtual void Query([Optional()] [DefaultParameterValue(null)] object channel, out long failed) {
            object[] _args = new object[] {
                    ((channel != DBNull.Value) 
                                ? channel 
                                : null)};
            object[] _ret = this._behavior.Invoke(0, _args);
            failed = ((long)(_ret[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.COUNt.RESet {
    /// <summary>
    /// Command-only leaf for MTESt:COUNt:RESet, so only CommandTimeout exists and it uses index 0.
    /// </summary>
    public class RESetClass {
        
        private IBehavior _behavior;
        
        internal RESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:RESet")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sends syntax 0 with no arguments and ignores the returned array.
        /// </summary>
        public virtual void Command() {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(0, _args);
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.COUNt.TIME {
    /// <summary>
    /// Query-only leaf for MTESt:COUNt:TIME; its single syntax returns a double.
    /// </summary>
    public class TIMEClass {
        
        private IBehavior _behavior;
        
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:TIME")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(out double time) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(0, _args);
            // The unboxing cast requires a boxed double at _ret[0].
            time = ((double)(_ret[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.COUNt.WAVeforms {
    /// <summary>
    /// Query-only leaf for MTESt:COUNt:WAVeforms; its single syntax returns a long.
    /// </summary>
    public class WAVeformsClass {
        
        private IBehavior _behavior;
        
        internal WAVeformsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:WAVeforms")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(out long count) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(0, _args);
            // Unboxes exactly as long; a smaller integer type boxed in _ret[0] throws.
            count = ((long)(_ret[0]));
        }
    }
}
