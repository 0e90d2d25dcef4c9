/*
 * Sets and reads the numeric value of the MEASure:JITTer:TRENd:VERTical:OFFSet SCPI node through
 * one IBehavior found in the constructor. All three Command overloads invoke syntax 0 with a
 * single parameter, and Query invokes syntax 1 and returns a double. Each timeout property reads
 * or writes the Timeout of the syntax with the same index.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.OFFSet {
    public class OFFSetClass {
        private IBehavior _behavior;
    
        internal OFFSetClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:JITTer:TRENd:VERTical:OFFSet")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
    
        public virtual int CommandTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
    
        public virtual int QueryTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
    
        public virtual void Command(double offset)  {
            object[] invokeParams = new object[] {
                offset};
            this._behavior.Invoke(0, invokeParams);
        }
    
        /// <summary>
        /// The number and the unit string are combined into one UnitaryValue, so the behavior still
        /// receives exactly one parameter. The plain double overload, by contrast, sends the number
        /// with no unit attached.
        /// </summary>
        public virtual void Command(double offset, string offsetUnits)  {
            object[] invokeParams = new object[] {
                new UnitaryValue(offset, offsetUnits)};
            this._behavior.Invoke(0, invokeParams);
        }
    
        /// <summary>
        /// Text is forwarded unparsed as the single parameter, so any number-and-unit formatting is
        /// left to the caller and the behavior.
        /// </summary>
        public virtual void Command(System.String offset)  {
            object[] invokeParams = new object[] {
                offset};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Query(
                out System.Double value) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            value = ((System.Double)(InvokeRet[0]));
        }
    }
}
