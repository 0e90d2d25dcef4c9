/*
 * Sets and reads TRIGger:ADVanced:COMM:LEVel. Unlike the sibling leaves, it takes a leading string
 * argument alongside the level in both Command and Query. The four Command overloads differ only
 * in how the level is packed into the two-item array sent to behavior entry 0. Query sends the
 * string alone to entry 1 and unboxes a double.
 */
using System;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.LEVel {
    
    
    /// <summary>
    /// Class to represent SCPI command set for TRIGger:ADVanced:COMM:LEVel
    /// </summary>
    public class LEVelClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LEVelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:COMM:LEVel")).@Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.@Syntaxes[0])).@Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.@Syntaxes[0])).@Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.@Syntaxes[1])).@Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.@Syntaxes[1])).@Timeout = value;
            }
        }
        
        /// <summary>
        /// The @ prefix lets the keyword string serve as a parameter name. A double argument binds
        /// here rather than to the object overload, because double is the better conversion target;
        /// an int argument also lands here.
        /// </summary>
        public virtual void Command(string @string, double level) {
            object[] _params = new object[] {
                    @string,
                    level};
            this._behavior.@Invoke(0, _params);
        }
        
        public virtual void Command(string @string, double level, string levelUnits) {
            object[] _params = new object[] {
                    @string,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits)};
            this._behavior.@Invoke(0, _params);
        }
        
        public virtual void Command(string @string, string level) {
            object[] _params = new object[] {
                    @string,
                    level};
            this._behavior.@Invoke(0, _params);
        }
        
        /// <summary>
        /// The only overload callable with one argument, so Command("x") sends ["x", null]. Null
        /// and DBNull.Value both become null, so Command("x", DBNull.Value) sends the same array.
        /// Any other value passes through unchanged. Since double and string levels bind to the
        /// typed overloads above, this one is reached when the level is omitted or is statically
        /// typed as object.
        /// </summary>
        public virtual void Command(string @string, object level = null
                    ) {
            object level2;
            if ((level == null)) {
                level2 = null;
            }
            else if ((level == System.DBNull.Value)) {
                level2 = null;
            }
            else {
                level2 = level;
            }
            object[] _params = new object[] {
                    @string,
                    level2};
            this._behavior.@Invoke(0, _params);
        }
        
        public virtual void Query(string @string, out double level) {
            object[] _params = new object[] {
                    @string};
            object[] retVal= this._behavior.@Invoke(1, _params);
            // Unboxing requires an exact boxed double; a null first result throws
            // NullReferenceException.
            level = ((double)(retVal[0]));
        }
    }
}
