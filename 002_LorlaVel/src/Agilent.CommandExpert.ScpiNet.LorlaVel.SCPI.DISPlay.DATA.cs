/*
 * Wraps the DISPlay:DATA node, which here has only a query. Each Query overload packs format and
 * palette into a two-element array, invokes syntax 0, and returns the first result element cast to
 * byte[] through the out parameter. The four overloads cover each string-or-object choice for the
 * two inputs, and object inputs equal to DBNull.Value are sent as null.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.DATA {
    using System;
    
    
    public class DATAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DISPlay:DATA")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Named QueryTimeout but tied to Syntaxes[0], the same index every Query overload passes
        /// to Invoke; no Command member exists on this class.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Both strings go into the array as given. The result must have a first element. The cast
        /// gives null for a null element and throws InvalidCastException for any value that is not
        /// a byte[], and displayData is assigned only if the cast succeeds.
        /// </summary>
        public virtual void Query(string format, string palette, out byte[] displayData) {
            object[] arguments = new object[2];
            arguments[0] = format;
            arguments[1] = palette;
            object[] resultArray = this._behavior.Invoke(0, arguments);
            displayData = ((byte[])(resultArray[0]));
        }
        
        /// <summary>
        /// Here palette is optional by attribute but format is required. Omitting palette therefore
        /// needs named arguments, as in Query(format: "x", displayData: out d), which binds here
        /// and sends ["x",null]. Passing DBNull.Value for palette sends the same array.
        /// </summary>
        public virtual void Query(string format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, out byte[] displayData) {
            object cppPalette;
            if ((palette == System.DBNull.Value)) {
                cppPalette = null;
            }
            else {
                cppPalette = palette;
            }
            object[] arguments = new object[2];
            arguments[0] = format;
            arguments[1] = cppPalette;
            object[] resultArray = this._behavior.Invoke(0, arguments);
            displayData = ((byte[])(resultArray[0]));
        }
        
        /// <summary>
        /// Here format is object-typed and optional by attribute. Query(DBNull.Value, "p", out d)
        /// binds here and sends [null,"p"].
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string palette, out byte[] displayData) {
            object cppFormat;
            if ((format == System.DBNull.Value)) {
                cppFormat = null;
            }
            else {
                cppFormat = format;
            }
            object[] arguments = new object[2];
            arguments[0] = cppFormat;
            arguments[1] = palette;
            object[] resultArray = this._behavior.Invoke(0, arguments);
            displayData = ((byte[])(resultArray[0]));
        }
        
        /// <summary>
        /// Both inputs are object-typed and optional. Query(displayData: out d), with only the out
        /// argument named, can bind only here and sends [null,null].
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, out byte[] displayData) {
            object cppFormat;
            if ((format == System.DBNull.Value)) {
                cppFormat = null;
            }
            else {
                cppFormat = format;
            }
            object cppPalette;
            if ((palette == System.DBNull.Value)) {
                cppPalette = null;
            }
            else {
                cppPalette = palette;
            }
            object[] arguments = new object[2];
            arguments[0] = cppFormat;
            arguments[1] = cppPalette;
            object[] resultArray = this._behavior.Invoke(0, arguments);
            displayData = ((byte[])(resultArray[0]));
        }
    }
}
