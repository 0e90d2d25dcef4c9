/*
 * Sets and reads the SPI framing trigger mode through the TRIGger:SPI:FRAMing node. The
 * constructor resolves the node once. After that, Command sends one string to syntax slot 0 and
 * Query reads one string back from slot 1, while CommandTimeout and QueryTimeout adjust the
 * Timeout on those same two slots.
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

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.FRAMing {
    public class FRAMingClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FRAMingClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught here, and it leaves _behavior null. Any
                // other exception from GetNode propagates to the caller that is building the tree.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SPI:FRAMing")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI command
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
        /// :TRIGger:SPI:FRAMing <value>
        /// </summary>
        /// <param name="value">Type: ParameterFlags.ARRAY | ParameterFlags.ENUM</param>
        public virtual void Command(string value) {
            object[] arg = new object[] {
                    value};
            // This class does not check the value against any allowed options.
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SPI:FRAMing?
        /// </summary>
        /// <param name="value">Type: ParameterFlags.ARRAY | ParameterFlags.ENUM</param>
        public virtual void Query(out string value) {
            object[] arg = new object[0];
            // Slot 1 is the query syntax, the same slot whose Timeout QueryTimeout sets.
            object[] result = _behavior.Invoke(1, arg);
            // A null element comes back as a null string, but a non-string element makes the cast
            // throw InvalidCastException.
            value = ((string)(result[0]));
        }
    }
}
