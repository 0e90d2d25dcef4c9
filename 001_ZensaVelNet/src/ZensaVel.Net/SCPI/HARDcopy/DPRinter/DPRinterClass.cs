/*
 * Wraps the SCPI node at HARDcopy:DPRinter so callers can send its two set forms and read its
 * value back through one behavior object. The constructor resolves the node once, and every later
 * call passes a syntax index to that same object: index 0 takes a number, 1 takes a string and 2
 * is the query. Each timeout property targets the same index as the method it pairs with, so
 * changing Command2Timeout affects only Command2.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.DPRinter {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class DPRinterClass {
        
        /// <summary>
        /// Stays null when the node lookup throws a NullReferenceException, in which case each
        /// property and method here throws on first use rather than at construction.
        /// </summary>
        private IBehavior _behavior;
        
        internal DPRinterClass(ISource rh) {
            try {
                // Only the null case is caught; if the resource is not an IBehavior the cast
                // throws InvalidCastException out of the constructor.
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HARDcopy:DPRinter")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int Command1Timeout {
            get {
                // Syntaxes is read by position, so its order must line up with the Invoke indices
                // used by the methods below.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int Command2Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual int Query3Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        public virtual void Command1(int printer_number) {
            object[] parameters = new object[] {
                    printer_number};
            // The int is boxed into the array as is; the behavior decides how syntax 0 writes it.
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command2(string printer_string) {
            object[] parameters = new object[] {
                    printer_string};
            _behavior.Invoke(1, parameters);
        }
        
        public virtual void Query3(out string dprinter) {
            object[] parameters = new object[] {
                    };
            object[] resultValue;
            resultValue = _behavior.Invoke(2, parameters);
            // A direct cast, so a null reply gives null but an element of any other type throws
            // InvalidCastException.
            dprinter = ((string)(resultValue[0]));
        }
    }
}
