/*
 * Wraps the SCPI node TRIGger:PATTern:FORMat, which is looked up once when the object is built.
 * Command sends a radix string through the node's syntax 0, and Query reads it back through syntax
 * 1. CommandTimeout and QueryTimeout read and write the Timeout on those same two syntax entries,
 * so each timeout matches its call by index.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.FORMat {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    public class FORMatClass {
        
        /// <summary>
        /// Stays null if the lookup below throws NullReferenceException, and every member after it
        /// dereferences this field without checking.
        /// </summary>
        private IBehavior _behavior;
        
        internal FORMatClass(ISource rh) {
            try {
                // The "SCPI" tree and colon path select the node. Resource is cast directly to
                // IBehavior, so a resource of another type throws InvalidCastException, which the
                // catch does not handle.
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:PATTern:FORMat", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the radix for the pattern condition (including qualification time) for triggering. LField Values: ASCii | HEX | BINary | OCTal
        /// </summary>
        public virtual void Command(string @base) {
            // The single argument is passed as is, for example "HEX", with no check against the
            // listed radix values.
            object[] arguments = new object[] {
                    @base};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the radix for the pattern condition (including qualification time) for triggering. LField Values: ASCii | HEX | BINary | OCTal
        /// </summary>
        public virtual void Query(out string @base) {
            object[] arguments = new object[0];
            // Index 1 selects the query syntax, the same entry QueryTimeout uses, and no arguments
            // are sent.
            object[] results = _behavior.Invoke(1, arguments);
            // Only the first result is used, and a non-string value here throws
            // InvalidCastException.
            @base = ((string)(results[0]));
        }
    }
}
