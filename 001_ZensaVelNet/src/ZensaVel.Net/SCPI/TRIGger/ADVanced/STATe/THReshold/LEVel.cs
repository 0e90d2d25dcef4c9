using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold.LEVel {
    /// <summary>
    /// All four Command overloads share syntax 0, and therefore one CommandTimeout. Query uses
    /// syntax 1.
    /// </summary>
    public class LEVelClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// The constructor of the object. It takes as input the parent instance and create a new sub node.
        /// </summary>
        /// <param name="rh">The parent object in the model.</param>
        internal LEVelClass(ISource rh) {
            // On NullReferenceException _behavior stays null, and every overload below then fails
            // when called.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:ADVanced:STATe:THReshold:LEVel")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the threshold level from -2.0 V to +7.0 V.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/1/} Queries the threshold level from -2.0 V to +7.0 V.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the threshold level from -2.0 V to +7.0 V.
        /// </summary>
        /// <param name="string">Parameter STRing is mandatory.</param>
        /// <param name="level">Parameter LEVel is mandatory.</param>
        public virtual void Command(string @string, double level) {
            // Level is sent as a bare double with no unit attached.
            Object[] inputs = new Object[] {
                    @string,
                    level};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the threshold level from -2.0 V to +7.0 V.
        /// </summary>
        /// <param name="string">Parameter STRing is mandatory.</param>
        /// <param name="level">Parameter LEVel is mandatory.</param>
        /// <param name="levelUnits">Parameter LEVel can have the following values: V,VOLT,MV,MVOLT,UV,UVOLT.</param>
        public virtual void Command(string @string, double level, string levelUnits) {
            // Pairs the number with its unit in a UnitaryValue, for example 500 with "MV" for half
            // a volt. The scaling is left to the receiving side.
            Object[] inputs = new Object[] {
                    @string,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits)};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the threshold level from -2.0 V to +7.0 V.
        /// </summary>
        /// <param name="string">Parameter STRing is mandatory.</param>
        /// <param name="level">Parameter LEVel is mandatory. Accepts a string or {double, string}.</param>
        public virtual void Command(string @string, string level) {
            // Level is passed as text unchanged, so a unit written into the string travels with
            // it.
            Object[] inputs = new Object[] {
                    @string,
                    level};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Catch-all overload. A call with only the first argument resolves here and sends null as
        /// the level.
        /// </summary>
        public virtual void Command(string @string, object level = null) {
            object _levelTemp = level;
            // DBNull.Value is a single shared instance, so this reference check catches it.
            // Turning it into null makes both forms reach Invoke the same way.
            if ((level == System.DBNull.Value)) {
                _levelTemp = null;
            }
            Object[] inputs = new Object[] {
                    @string,
                    _levelTemp};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/1/} Queries the threshold level from -2.0 V to +7.0 V.
        /// </summary>
        /// <param name="string">Parameter STRing is mandatory.</param>
        /// <param name="level">Parameter LEVel is mandatory.</param>
        public virtual void Query(string @string, out double level) {
            Object[] inputs = new Object[] {
                    @string};
            Object[] outputs = this._behavior.Invoke(1, inputs);
            // Unboxing needs a boxed double. A null output or any other numeric type throws here.
            level = ((double)(outputs[0]));
        }
    }
}
