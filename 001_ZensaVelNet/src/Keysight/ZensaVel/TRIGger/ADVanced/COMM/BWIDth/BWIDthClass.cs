/*
 * Sends and reads the TRIGger:ADVanced:COMM:BWIDth setting through a behavior object fetched once
 * from the source. The Command overloads each pass one value to behavior entry 0. Query reads
 * entry 1 and returns its first result as a double.
 */
using System;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.BWIDth {
    
    
    /// <summary>
    /// Class to represent SCPI command set for TRIGger:ADVanced:COMM:BWIDth
    /// </summary>
    public class BWIDthClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Resolves the node by its colon-separated SCPI path during construction. A
        /// NullReferenceException, such as one from a null rh or from a lookup that yields null
        /// before .Resource is read, is swallowed. That leaves _behavior null, so every later
        /// member throws NullReferenceException when used.
        /// </summary>
        internal BWIDthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:COMM:BWIDth")).@Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is the same index Command passes to Invoke, so this timeout belongs to that
        /// call; QueryTimeout pairs entry 1 with Query in the same way.
        /// </summary>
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
        
        public virtual void Command(double bwidth_value) {
            object[] _params = new object[] {
                    bwidth_value};
            this._behavior.@Invoke(0, _params);
        }
        
        /// <summary>
        /// Wraps the number and its units string in one UnitaryValue, so both travel as a single
        /// parameter; for example (5, "MHz") sends one object, not two.
        /// </summary>
        public virtual void Command(double bwidth_value, string bwidth_valueUnits) {
            object[] _params = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(bwidth_value, bwidth_valueUnits)};
            this._behavior.@Invoke(0, _params);
        }
        
        /// <summary>
        /// Passes the string unchanged as the single parameter and leaves its interpretation to the
        /// behavior.
        /// </summary>
        public virtual void Command(string bwidth_value) {
            object[] _params = new object[] {
                    bwidth_value};
            this._behavior.@Invoke(0, _params);
        }
        
        public virtual void Query(out double bwidth_value) {
            object[] _params = new object[0];
            object[] retVal= this._behavior.@Invoke(1, _params);
            // Unboxing needs retVal[0] to hold exactly a boxed double; a null or any other boxed
            // type throws instead of converting.
            bwidth_value = ((double)(retVal[0]));
        }
    }
}
