/*
 * Wraps the command node at the path ACQuire:MODE as a string value that can be set and queried.
 * The constructor resolves the node once. Command passes its text through syntax slot 0, and Query
 * reads through slot 1. CommandTimeout and QueryTimeout change the Timeout on those same slots, so
 * set them before the call they should govern.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.MODE {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// String property <code>ACQuire:MODE</code>
    /// </summary>
    public class MODEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            // Only NullReferenceException is absorbed here, which leaves _behavior null, so the
            // timeouts, Command and Query all throw when they dereference it later.
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:MODE")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 pairs with Invoke(0, …) in Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 pairs with Invoke(1, …) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <code>ACQuire:MODE</code> command function corresponding to 
        /// </summary>
        /// <param name="mode"></param>
        public virtual void Command(string mode) {
            object[] inValues = new object[] {
                    mode};
            object[] outValues;
            // Any string, including null, is placed in the argument array as given. This class
            // does not check it against a set of allowed modes.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <code>ACQuire:MODE?</code> QUERY function corresponding to 
        /// </summary>
        /// <param name="mode_argument"></param>
        public virtual void Query(out string mode_argument) {
            object[] inValues = new object[0];
            object[] outValues;
            outValues = _behavior.Invoke(1, inValues);
            // A string cast passes a null element through as null and throws InvalidCastException
            // for any element that is not a string.
            mode_argument = ((string)(outValues[0]));
        }
    }
}
