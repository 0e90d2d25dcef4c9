/*
 * Sets and reads the SPI clock timeout through the TRIGger:SPI:CLOCk:TIMeout node. One behavior,
 * found in the constructor, serves every member. Slot 0 holds the setting syntax and slot 1 the
 * query syntax, and the timeout properties read and write the Timeout of those same two slots. The
 * two Command overloads differ only in whether a unit string goes with the number, and both invoke
 * the same slot.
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

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.TIMeout {
    public class TIMeoutClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMeoutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // When the lookup throws NullReferenceException, the empty catch absorbs it and
                // _behavior keeps its default of null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SPI:CLOCk:TIMeout")).Resource));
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
        /// :TRIGger:SPI:CLOCk:TIMeout <time_value>
        /// </summary>
        /// <param name="time_value">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        public virtual void Command(double time_value) {
            object[] arg = new object[] {
                    time_value};
            // A bare double goes as the only argument, with no unit attached.
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SPI:CLOCk:TIMeout <time_value>
        /// </summary>
        /// <param name="time_value">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        public virtual void Command(double time_value, string time_valueUnits) {
            // UnitaryValue pairs the number with its unit text, so Command(10, "ms") still passes
            // one argument to slot 0.
            object[] arg = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(time_value, time_valueUnits)};
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SPI:CLOCk:TIMeout?
        /// </summary>
        /// <param name="time_value">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        public virtual void Query(out double time_value) {
            object[] arg = new object[0];
            // The query needs no arguments, so the array has zero length.
            object[] result = _behavior.Invoke(1, arg);
            // The cast unboxes, so result[0] must hold a boxed double. Any other boxed type throws
            // InvalidCastException, and null throws NullReferenceException.
            time_value = ((double)(result[0]));
        }
    }
}
