/*
 * Wraps the TRIGger:ADVanced:VIOLation:SETup:SETup:DSOurce:LTHReshold node. It has the same layout
 * as the SHOLd threshold wrappers, but its path sits under SETup:SETup instead of SHOLd. Command
 * overloads send a leading string plus the threshold through syntax 0. Query sends the string
 * through syntax 1 and returns a double.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.DSOurce.LTHReshold {
    using System;





    public class LTHResholdClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal LTHResholdClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The doubled SETup segment belongs to the path string and must match the node
                // name known to rh. If GetNode yields null, _behavior stays null after the catch.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:SETup:SETup:DSOurce:LTHReshold")).Resource));

            }
            catch (System.NullReferenceException ) {    
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Paired with Query through index 1. Setting it leaves the command timeout untouched.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// The string comes first and the boxed double second, with no unit.
        /// </summary>
        public virtual void Command(string @string, double level) {
            object[] args = new object[] {
                @string,
                level};
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// (s, 1.2, "V") gives args {s, UnitaryValue(1.2, "V")}, so the unit travels with the
        /// number in one slot.
        /// </summary>
        public virtual void Command(string @string, double level, string levelUnits) {
            object[] args = new object[] {
                @string,
                new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits)};
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Sends the threshold as text in the second slot, without parsing.
        /// </summary>
        public virtual void Command(string @string, string level) {
            object[] args = new object[] {
                @string,
                level};
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Sends only the string, and reads the threshold from the first result element.
        /// </summary>
        public virtual void Query(string @string, out double level) {
            object[] args = new object[] {
                @string};
            object[] result = this._behavior.Invoke(1, args);
            // An exact boxed double is required. Other types throw InvalidCastException, and null
            // throws NullReferenceException.
            level = ((double)(result[0]));
        }
    }
}
