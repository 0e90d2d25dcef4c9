/*
 * Wraps the SCPI node at TRIGger:COMM:PATTern, which it looks up once from the source passed to
 * the constructor, as a set operation and a query. Command packs up to six values into one
 * argument array and invokes syntax 0. Query invokes syntax 1 with no arguments and reads back one
 * string. The two timeout properties read and write the timeouts of those same two syntaxes, so
 * index 0 belongs to the set and index 1 to the query throughout the class.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.PATTern {
    using System;
    
    
    public class PATTernClass {
        
        /// <summary>
        /// Resolved once in the constructor; every other member dereferences it, so all of them
        /// rely on that lookup having produced a value.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The hierarchy path names the node in the SCPI tree. A NullReferenceException raised
            // anywhere in the lookup or the cast is caught, and the field is then left unset.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:COMM:PATTern")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, the syntax Command invokes; the cast requires that syntax to be an
        /// IScpiBehaviorDescription.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, the syntax Query invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The trailing bits default to null, so a call with fewer arguments still fills all six
        /// slots.
        /// </summary>
        public virtual void Command(object bit1, object bit2 = null, object bit3 = null, object bit4 = null, object bit5 = null, object bit6 = null) {
            // DBNull.Value is treated like an omitted argument: each of the six checks below maps
            // it to null before packing.
            if ((bit1 == System.DBNull.Value)) {
                bit1 = null;
            }
            if ((bit2 == System.DBNull.Value)) {
                bit2 = null;
            }
            if ((bit3 == System.DBNull.Value)) {
                bit3 = null;
            }
            if ((bit4 == System.DBNull.Value)) {
                bit4 = null;
            }
            if ((bit5 == System.DBNull.Value)) {
                bit5 = null;
            }
            if ((bit6 == System.DBNull.Value)) {
                bit6 = null;
            }
            // The array always has six entries in parameter order; for example Command(1,
            // DBNull.Value, 0) produces [1, null, 0, null, null, null].
            object[] __inputParameters = new object[6];
            __inputParameters[0] = bit1;
            __inputParameters[1] = bit2;
            __inputParameters[2] = bit3;
            __inputParameters[3] = bit4;
            __inputParameters[4] = bit5;
            __inputParameters[5] = bit6;
            this._behavior.Invoke(0, __inputParameters);
        }
        
        /// <summary>
        /// Invokes syntax 1 with an empty argument array and takes the first output; a result that
        /// is not a string makes the cast throw InvalidCastException.
        /// </summary>
        public virtual void Query(out string pattern) {
            object[] __inputParameters = new object[0];
            object[] __outputParameters = this._behavior.Invoke(1, __inputParameters);
            pattern = ((string)(__outputParameters[0]));
        }
    }
}
