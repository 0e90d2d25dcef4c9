namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern {
    using System;
    using System.Runtime.InteropServices;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for TRIGger:PATTern and owner of its five child nodes, all built from the same
    /// ISource.
    /// </summary>
    public class PATTernClass {
        
        private IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.FORMat.FORMatClass _FORMatField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.GREaterthan.GREaterthanClass _GREaterthanField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.LESSthan.LESSthanClass _LESSthanField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.QUALifier.QUALifierClass _QUALifierField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.RANGe.RANGeClass _RANGeField;
        
        /// <summary>
        /// A failed lookup for this node does not stop construction. _behavior stays null, but the
        /// children below are still created and each guards its own lookup.
        /// </summary>
        internal PATTernClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:PATTern", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Children are built once, here. The properties below hand out these same instances on
            // every call, so a timeout set on a child stays with it.
            this._FORMatField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.FORMat.FORMatClass(rh);
            this._GREaterthanField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.GREaterthan.GREaterthanClass(rh);
            this._LESSthanField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.LESSthan.LESSthanClass(rh);
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.QUALifier.QUALifierClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.RANGe.RANGeClass(rh);
        }
        
        /// <summary>
        /// Timeout of syntax 0, which all four Command overloads invoke.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, which Query invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.FORMat.FORMatClass FORMat {
            get {
                // Never null, even when this child's own node lookup failed; only its members
                // would then throw.
                return this._FORMatField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.GREaterthan.GREaterthanClass GREaterthan {
            get {
                // Returns the GREaterthan instance made in the constructor.
                return this._GREaterthanField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.LESSthan.LESSthanClass LESSthan {
            get {
                // Returns the LESSthan instance made in the constructor.
                return this._LESSthanField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.QUALifier.QUALifierClass QUALifier {
            get {
                // Returns the QUALifier instance made in the constructor.
                return this._QUALifierField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.RANGe.RANGeClass RANGe {
            get {
                // Returns the RANGe instance made in the constructor.
                return this._RANGeField;
            }
        }
        
        /// <summary>
        /// Sets the sources and criteria for pattern recognition.
        /// </summary>
        /// <param name="edge_pairs">
        /// format = LField  string = CHANnel1 |CHANnel2 |CHANnel3 |CHANnel4 |DIGital0 to DIGital15 jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj
        ///    default = CHAN1,X,X,X,X/CHAN1,X,X,X,X.
        /// DescriptionThe first set of values is for the first pair. The second set of values is for the second pair. All fields are required. The first value in each set is the edge source. The remaining four values are channel
        /// states. The edge source and remaining states of the first pair must be different from those of the second pair.
        /// For example, if the edge source of the first pair is Channel 1, no other pair can have Channel 1 as the edge
        /// source, but Channel 1 states can be don't care (X).
        /// no suffix</param>
        public virtual void Command(string @string, string edge_source, string edge) {
            // Arguments are positional, in the order @string, edge_source, edge. Query reads the
            // results back in that same order.
            object[] arguments = new object[] {
                    @string,
                    edge_source,
                    edge};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the sources and criteria for pattern recognition.
        /// </summary>
        /// <param name="edge_pairs">
        /// format = LField  string = CHANnel1 |CHANnel2 |CHANnel3 |CHANnel4 |DIGital0 to DIGital15 jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj
        ///    default = CHAN1,X,X,X,X/CHAN1,X,X,X,X.
        /// DescriptionThe first set of values is for the first pair. The second set of values is for the second pair. All fields are required. The first value in each set is the edge source. The remaining four values are channel
        /// states. The edge source and remaining states of the first pair must be different from those of the second pair.
        /// For example, if the edge source of the first pair is Channel 1, no other pair can have Channel 1 as the edge
        /// source, but Channel 1 states can be don't care (X).
        /// no suffix</param>
        public virtual void Command(string @string, string edge_source, [Optional, DefaultParameterValue(null)] object edge) {
            // edge is an optional object, so a caller may omit it. DBNull.Value is mapped to null,
            // so an omitted argument and DBNull reach Invoke the same way.
            object tempValue;
            tempValue = edge;
            // The reference comparison only matches the DBNull.Value singleton. Any other object,
            // including a non-string one, is passed through as is.
            if ((edge == ((object)(System.DBNull.Value)))) {
                tempValue = null;
            }

            object[] arguments = new object[] {
                    @string,
                    edge_source,
                    tempValue};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// This is the mirror of the overload above: edge_source is the optional slot and edge
        /// stays a required string.
        /// </summary>
        public virtual void Command(string @string, [Optional, DefaultParameterValue(null)] object edge_source, string edge) {
            object tempValue;
            tempValue = edge_source;
            // As above, DBNull.Value becomes null. Other values are passed through untouched.
            if ((edge_source == ((object)(System.DBNull.Value)))) {
                tempValue = null;
            }

            object[] arguments = new object[] {
                    @string,
                    tempValue,
                    edge};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the sources and criteria for pattern recognition.
        /// </summary>
        /// <param name="edge_pairs">
        /// format = LField  string = CHANnel1 |CHANnel2 |CHANnel3 |CHANnel4 |DIGital0 to DIGital15 jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj
        ///    default = CHAN1,X,X,X,X/CHAN1,X,X,X,X.
        /// DescriptionThe first set of values is for the first pair. The second set of values is for the second pair. All fields are required. The first value in each set is the edge source. The remaining four values are channel
        /// states. The edge source and remaining states of the first pair must be different from those of the second pair.
        /// For example, if the edge source of the first pair is Channel 1, no other pair can have Channel 1 as the edge
        /// source, but Channel 1 states can be don't care (X).
        /// no suffix</param>
        /// <param name="edge">
        /// format = LField  string = CHANnel1 |CHANnel2 |CHANnel3 |CHANnel4 |DIGital0 to DIGital15 jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj
        ///    default = CHAN1,X,X,X,X/CHAN1,X,X,X,X.
        /// DescriptionThe first set of values is for the first pair. The second set of values is for the second pair. All fields are required. The first value in each set is the edge source. The remaining four values are channel
        /// states. The edge source and remaining states of the first pair must be different from those of the second pair.
        /// For example, if the edge source of the first pair is Channel 1, no other pair can have Channel 1 as the edge
        /// source, but Channel 1 states can be don't care (X).
        /// no suffix</param>
        public virtual void Command(string @string, [Optional, DefaultParameterValue(null)] object edge_source, [Optional, DefaultParameterValue(null)] object edge) {
            // Both trailing parameters are optional. Each is mapped from DBNull on its own, so
            // either, both or neither may arrive at Invoke as null.
            object tempValue;
            object tempValue2;
            tempValue = edge_source;
            if ((edge_source == ((object)(System.DBNull.Value)))) {
                tempValue = null;
            }

            tempValue2 = edge;
            if ((edge == ((object)(System.DBNull.Value)))) {
                tempValue2 = null;
            }

            // The array always holds three slots, so omitted values are sent as null rather than
            // dropped.
            object[] arguments = new object[] {
                    @string,
                    tempValue,
                    tempValue2};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the sources and criteria for pattern recognition.
        /// </summary>
        /// <param name="edge_pairs">
        /// format = LField  string = CHANnel1 |CHANnel2 |CHANnel3 |CHANnel4 |DIGital0 to DIGital15 jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj jjjj0000|0001|0010|0011|0100|0101|0110 [,,,0111|1000|1001|1010|1011|1100|1101|1110|1111|X]jjjj
        ///    default = CHAN1,X,X,X,X/CHAN1,X,X,X,X.
        /// DescriptionThe first set of values is for the first pair. The second set of values is for the second pair. All fields are required. The first value in each set is the edge source. The remaining four values are channel
        /// states. The edge source and remaining states of the first pair must be different from those of the second pair.
        /// For example, if the edge source of the first pair is Channel 1, no other pair can have Channel 1 as the edge
        /// source, but Channel 1 states can be don't care (X).
        /// no suffix</param>
        public virtual void Query(out string @string, out string edge_source, out string edge) {
            // Three strings come back in the order Command takes them. Each must be a string or
            // null, or its cast throws.
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            @string = ((string)(results[0]));
            edge_source = ((string)(results[1]));
            edge = ((string)(results[2]));
        }
    }
}
