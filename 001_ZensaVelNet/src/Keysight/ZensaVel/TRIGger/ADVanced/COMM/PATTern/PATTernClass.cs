/*
 * Sends and reads the TRIGger:ADVanced:COMM:PATTern value. Command builds a six-slot parameter
 * array from up to six bit arguments, normalizing each one and sending them through behavior entry
 * 0. Query asks entry 1 and returns the pattern as one string, not as separate bits. The behavior
 * is looked up once at construction and used by every member.
 */
using System;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.PATTern {
    
    
    /// <summary>
    /// Class to represent SCPI command set for TRIGger:ADVanced:COMM:PATTern
    /// </summary>
    public class PATTernClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during lookup leaves _behavior null. The constructor still
        /// succeeds, and the failure surfaces at the first timeout access, Command or Query.
        /// </summary>
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:COMM:PATTern")).@Resource));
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
        /// Only bit1 must be supplied; omitted bits default to null. Each argument follows the same
        /// rule: null or DBNull.Value becomes null, anything else passes unchanged. So Command(1,
        /// 0) sends [1, 0, null, null, null, null], and Command(1, DBNull.Value, 1) sends [1, null,
        /// 1, null, null, null]. The array length never shrinks, so trailing nulls always reach
        /// Invoke.
        /// </summary>
        public virtual void Command(object bit1, object bit2 = null, object bit3 = null
                    , object bit4 = null, object bit5 = null, object bit6 = null
                    ) {
            // bit12 holds the normalized bit1, not a twelfth bit; likewise bit22 through bit62
            // pair with bit2 through bit6.
            object bit12;
            if ((bit1 == null)) {
                bit12 = null;
            }
            else if ((bit1 == System.DBNull.Value)) {
                bit12 = null;
            }
            else {
                bit12 = bit1;
            }
            object bit22;
            if ((bit2 == null)) {
                bit22 = null;
            }
            else if ((bit2 == System.DBNull.Value)) {
                bit22 = null;
            }
            else {
                bit22 = bit2;
            }
            object bit32;
            if ((bit3 == null)) {
                bit32 = null;
            }
            else if ((bit3 == System.DBNull.Value)) {
                bit32 = null;
            }
            else {
                bit32 = bit3;
            }
            object bit42;
            if ((bit4 == null)) {
                bit42 = null;
            }
            else if ((bit4 == System.DBNull.Value)) {
                bit42 = null;
            }
            else {
                bit42 = bit4;
            }
            object bit52;
            if ((bit5 == null)) {
                bit52 = null;
            }
            else if ((bit5 == System.DBNull.Value)) {
                bit52 = null;
            }
            else {
                bit52 = bit5;
            }
            object bit62;
            if ((bit6 == null)) {
                bit62 = null;
            }
            else if ((bit6 == System.DBNull.Value)) {
                bit62 = null;
            }
            else {
                bit62 = bit6;
            }
            // Slot order matches argument order, and a null in any position, including the middle,
            // is kept rather than compacted away.
            object[] _params = new object[] {
                    bit12,
                    bit22,
                    bit32,
                    bit42,
                    bit52,
                    bit62};
            this._behavior.@Invoke(0, _params);
        }
        
        public virtual void Query(out string pattern) {
            object[] _params = new object[0];
            object[] retVal= this._behavior.@Invoke(1, _params);
            pattern = ((string)(retVal[0]));
        }
    }
}
