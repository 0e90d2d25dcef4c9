/*
 * Sets and reads the Y-axis range of a numbered wave memory through one behavior resolved from the
 * WMEMory:YRANge path in the constructor. Syntax 0 is the set form and syntax 1 is the query form.
 * CommandTimeout and the Command overloads use 0; QueryTimeout and Query use 1. Arguments reach
 * Invoke as an object array whose first item is the memory number.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.YRANge
{
    ///<summary>Sets the Y-axis range of the wave memory N.</summary>
    public class YRANgeClass
    {
        private IBehavior _behavior;
        internal YRANgeClass(ISource rh) {
            try {
                // A NullReferenceException from this lookup is caught, leaving _behavior null, so
                // every later member fails with NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WMEMory:YRANge")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : WMEMory":YRANge"</value>
        public virtual int CommandTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }

        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : WMEMory":YRANge?"</value>
        public virtual int QueryTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; } 
        }
        public virtual void Command(uint WMEMory_N_, double range_value) {
            object[] arguments = new object[] { WMEMory_N_, range_value };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(uint WMEMory_N_, double range_value, string range_valueUnits) {
            // The range and its unit go as a single UnitaryValue, giving two array items. For
            // example, Command(4u, 2.0, "V") passes {4u, UnitaryValue(2.0, "V")}.
            object[] arguments = new object[] { WMEMory_N_, new UnitaryValue(range_value, range_valueUnits) };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(uint WMEMory_N_, string range_value) {
            // The text form passes the string on unchanged, without parsing.
            object[] arguments = new object[] { WMEMory_N_, range_value };
            _behavior.Invoke(0, arguments);
        }
        /// <summary>
        /// These overloads match the uint ones, with the memory number boxed as int and not
        /// checked, so negative values are passed on as given.
        /// </summary>
        public virtual void Command(int WMEMory_N_, double range_value) {
            object[] arguments = new object[] { WMEMory_N_, range_value };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(int WMEMory_N_, double range_value, string range_valueUnits) {
            object[] arguments = new object[] { WMEMory_N_, new UnitaryValue(range_value, range_valueUnits) };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(int WMEMory_N_, string range_value) {
            object[] arguments = new object[] { WMEMory_N_, range_value };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Query(uint WMEMory_N_, out double range_value) {
            object[] arguments = new object[] { WMEMory_N_ };
            object[] results = _behavior.Invoke(1, arguments);
            // results[0] is unboxed directly to double, which throws InvalidCastException for any
            // other boxed type.
            range_value = (double)results[0];
        }
        public virtual void Query(int WMEMory_N_, out double range_value) {
            object[] arguments = new object[] { WMEMory_N_ };
            object[] results = _behavior.Invoke(1, arguments);
            range_value = (double)results[0];
        }
    }
}
