/*
 * Drives the MEASure:NCJitter SCPI node, which has three syntaxes sharing one IBehavior resolved
 * in the constructor: syntax 0 for the Command overloads, syntax 1 for QuerySendValidOn and syntax
 * 2 for QuerySendValidOff. Each timeout property is tied to the syntax with its index, so the two
 * queries can be given different timeouts. Every call sends source, direction, N and start in that
 * order. The valid-on query gets back a value and a result state, and the valid-off query gets
 * back only the value.
 */
using System.Runtime.InteropServices;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NCJitter {
    public class NCJitterClass {
        private IBehavior _behavior;
    
        internal NCJitterClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:NCJitter")).Resource;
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
    
        /// <summary>
        /// Tied to syntax 1, the same index that QuerySendValidOn passes to Invoke; changing either
        /// index alone would pair this timeout with the wrong query.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
    
        public virtual int QuerySendValidOffTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
    
        /// <summary>
        /// Four overloads cover every int-or-string combination for N and start; each boxes all
        /// four arguments into one array for syntax 0 without conversion.
        /// </summary>
        public virtual void Command(System.String source,System.String direction,int N,int start)  {
            object[] invokeParams = new object[] {
                source,
                direction,
                N,
                start};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Command(System.String source,System.String direction,int N,System.String start)  {
            object[] invokeParams = new object[] {
                source,
                direction,
                N,
                start};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Command(System.String source,System.String direction,System.String N,int start)  {
            object[] invokeParams = new object[] {
                source,
                direction,
                N,
                start};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Command(System.String source,System.String direction,System.String N,System.String start)  {
            object[] invokeParams = new object[] {
                source,
                direction,
                N,
                start};
            this._behavior.Invoke(0, invokeParams);
        }
    
        /// <summary>
        /// The Optional and DefaultParameterValue attributes let callers omit N and start, which
        /// then arrive as null.
        /// </summary>
        public virtual void QuerySendValidOn(
                System.String source,
                System.String direction,
                [Optional()] [DefaultParameterValue(null)] object N,
                [Optional()] [DefaultParameterValue(null)] object start,
                out  double value,
                out  int result_state) {
            object modifyN = N;
            // A DBNull.Value argument is turned into null so it is sent the same way as an omitted
            // one; any other object, including an int or a string, passes through as is.
            if ((N == System.DBNull.Value)) {
                modifyN = null;
            }
            object modifyStart = start;
            if ((start == System.DBNull.Value)) {
                modifyStart = null;
            }
            object[] invokeParams = new object[] {
                source,
                direction,
                modifyN,
                modifyStart};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            // Result element 0 is unboxed to double and element 1 to int; a different boxed type
            // in either slot throws InvalidCastException.
            value = ((double)(InvokeRet[0]));
            result_state = ((int)(InvokeRet[1]));
        }
    
        public virtual void QuerySendValidOff(
                System.String source,
                System.String direction,
                [Optional()] [DefaultParameterValue(null)] object N,
                [Optional()] [DefaultParameterValue(null)] object start,
                out  double value) {
            object modifyN = N;
            // Uses the same DBNull-to-null mapping as the valid-on query, so both queries treat a
            // missing N or start alike.
            if ((N == System.DBNull.Value)) {
                modifyN = null;
            }
            object modifyStart = start;
            if ((start == System.DBNull.Value)) {
                modifyStart = null;
            }
            object[] invokeParams = new object[] {
                source,
                direction,
                modifyN,
                modifyStart};
            // Syntax 2 returns only the value, so no result state is read.
            object[] InvokeRet = this._behavior.Invoke(2, invokeParams);
            value = ((double)(InvokeRet[0]));
        }
    }
}
