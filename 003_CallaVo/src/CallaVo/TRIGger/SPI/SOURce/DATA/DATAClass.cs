/*
 * Selects and reads the source of the SPI data line through the TRIGger:SPI:SOURce:DATA node. The
 * constructor resolves the node once and stores its behavior. Command then invokes syntax slot 0
 * with one string, Query invokes slot 1 with no arguments and takes one string back, and the
 * timeout properties reach into those same slots.
 */
using System;
using Keysight.CommandExpert.Base;
using Keysight.CommandExpert.Base.XmlBasedCommandDriver;
using Keysight.CommandExpert.Base.XmlDataBase;
using Keysight.CommandExpert.Configuration;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.OneWayCommandDriver;
using Keysight.CommandExpert.XmlBasedDataModel;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.DATA {
    public class DATAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this chain throws NullReferenceException, the catch discards it and _behavior
                // remains null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SPI:SOURce:DATA")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI command
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // The cast to the SCPI description type is what exposes Timeout, and an entry of a
                // different type throws InvalidCastException.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI query
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :TRIGger:SPI:SOURce:DATA <source>
        /// </summary>
        /// <param name="source">Type: ParameterFlags.ARRAY | ParameterFlags.ENUM</param>
        public virtual void Command(string source) {
            object[] arg = new object[] {
                    source};
            // Index 0 is the setting syntax, whose Timeout CommandTimeout controls.
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SPI:SOURce:DATA?
        /// </summary>
        /// <param name="source">Type: ParameterFlags.ARRAY | ParameterFlags.ENUM</param>
        public virtual void Query(out string source) {
            object[] arg = new object[0];
            // Index 1 is the query syntax, paired with QueryTimeout.
            object[] result = _behavior.Invoke(1, arg);
            // The first result element is cast to string. Any non-string value throws
            // InvalidCastException, while null passes through as null.
            source = ((string)(result[0]));
        }
    }
}
