/*
 * Wraps the ACQuire:TYPE node as a string value that can be sent and queried. The constructor
 * resolves the node once. Command sends its text through syntax slot 0, and Query reads the reply
 * through slot 1. CommandTimeout and QueryTimeout adjust the Timeout of those same slots.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.TYPE {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// String property <code>ACQuire:TYPE</code>
    /// </summary>
    public class TYPEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TYPEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            // Only NullReferenceException is caught here, which leaves _behavior null. An
            // InvalidCastException from the IBehavior cast still propagates out of the
            // constructor.
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:TYPE")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is the one Command invokes.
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
                // Slot 1 is the one Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <para>&lt;code&gt;ACQuire:TYPE&lt;/code&gt; command function corresponding to </para>
        /// </summary>
        /// <param name="type"></param>
        public virtual void Command(string type) {
            object[] inValues = new object[] {
                    type};
            object[] outValues;
            // The string is forwarded as the single argument, with null allowed, and is not
            // validated in this class.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <para>&lt;code&gt;ACQuire:TYPE?&lt;/code&gt; QUERY function corresponding to </para>
        /// </summary>
        /// <param name="acq_type"></param>
        public virtual void Query(out string acq_type) {
            object[] inValues = new object[0];
            object[] outValues;
            outValues = _behavior.Invoke(1, inValues);
            // The string cast yields null for a null element and throws InvalidCastException for a
            // non-string element.
            acq_type = ((string)(outValues[0]));
        }
    }
}
