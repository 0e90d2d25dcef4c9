/*
 * Wraps the TRIGger:PATTern:CONDition node, whose write takes three positional arguments: a
 * condition string, a time and a value. Every Command overload builds the array {condition, time,
 * value} for behavior entry 0. The overloads differ only in how time and value are supplied: as a
 * double, as a double plus a unit string wrapped in UnitaryValue, as a raw string, or as an object
 * where DBNull.Value is turned into null. Query calls entry 1 with no arguments and returns the
 * condition string.
 */
using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using NodeMessageEventArgs = Keysight.CommandExpert.InstrumentAbstraction.MessageEventArgs;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel
{
    namespace SCPI.TRIGger.PATTern.CONDition
    {
        public class CONDitionClass
        {
            IBehavior _behavior;
        
            internal CONDitionClass(ISource rh)
            {
                try
                {
                    // A NullReferenceException from lookup leaves _behavior null, and all sixteen
                    // Command overloads and Query then fail when they invoke it.
                    _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:PATTern:CONDition")).Resource;
                }
                catch (System.NullReferenceException) { return; }
            }
            
            public virtual int CommandTimeout
            {
                get
                {
                    return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
                }
                set
                {
                    ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
                }
            }
            
            public virtual int QueryTimeout
            {
                get
                {
                    return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
                }
                set
                {
                    ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
                }
            }
            
            /// <summary>
            /// The sixteen overloads form four groups by the form of time (double, double with
            /// units, string, object). Within each group, value takes the same four forms. This
            /// overload is the double/double case, with both numbers boxed as they are.
            /// </summary>
            public virtual void Command(   string condition,   double time,   double value)
            {
                object[] parameters=new object[] {condition, time, value};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   double time,   double value,   string valueUnits)
            {
                // Example: Command(c, 1.0, 3.3, u) sends {c, 1.0, UnitaryValue(3.3, u)}, so only
                // the value carries a unit.
                object[] parameters=new object[] {condition, time, new UnitaryValue(value,valueUnits)};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   double time,   string value)
            {
                object[] parameters=new object[] {condition, time, value};
                _behavior.Invoke(0, parameters);
            }
            
            /// <summary>
            /// value defaults to null, so Command(c, 1.0) resolves here and sends {c, 1.0, null}.
            /// </summary>
            public virtual void Command(   string condition,   double time,   object value=null)
            {
                object pars4=value;
                // DBNull.Value is a singleton, so this reference comparison catches it. Mapping it
                // to null means a DBNull and a plain null reach the behavior as the same argument.
                if(value==System.DBNull.Value) pars4=null;
                object[] parameters=new object[] {condition, time, pars4};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   double time,   string timeUnits,   double value)
            {
                // Example: Command(c, 2.0, u, 5.0) sends {c, UnitaryValue(2.0, u), 5.0}.
                object[] parameters=new object[] {condition, new UnitaryValue(time,timeUnits), value};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   double time,   string timeUnits,   double value,   string valueUnits)
            {
                // Both numbers are wrapped with their own unit strings, so time and value may
                // carry different units.
                object[] parameters=new object[] {condition, new UnitaryValue(time,timeUnits), new UnitaryValue(value,valueUnits)};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   double time,   string timeUnits,   string value)
            {
                object[] parameters=new object[] {condition, new UnitaryValue(time,timeUnits), value};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   double time,   string timeUnits,   object value=null)
            {
                object pars5=value;
                // The same DBNull-to-null mapping as the double-time form, applied after time has
                // been paired with its unit.
                if(value==System.DBNull.Value) pars5=null;
                object[] parameters=new object[] {condition, new UnitaryValue(time,timeUnits), pars5};
                _behavior.Invoke(0, parameters);
            }
            
            /// <summary>
            /// A string time is forwarded as is, with no unit and no parsing in this class.
            /// </summary>
            public virtual void Command(   string condition,   string time,   double value)
            {
                object[] parameters=new object[] {condition, time, value};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   string time,   double value,   string valueUnits)
            {
                object[] parameters=new object[] {condition, time, new UnitaryValue(value,valueUnits)};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   string time,   string value)
            {
                object[] parameters=new object[] {condition, time, value};
                _behavior.Invoke(0, parameters);
            }
            
            /// <summary>
            /// This is the string-time counterpart of the object-value overloads: null and
            /// DBNull.Value both send a null value.
            /// </summary>
            public virtual void Command(   string condition,   string time,   object value=null)
            {
                object pars4=value;
                if(value==System.DBNull.Value) pars4=null;
                object[] parameters=new object[] {condition, time, pars4};
                _behavior.Invoke(0, parameters);
            }
            
            /// <summary>
            /// time is marked optional with a null default through interop attributes, which lets
            /// it precede the required value. Both null and DBNull.Value send a null time.
            /// </summary>
            public virtual void Command(   string condition,   [System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.DefaultParameterValue(null)]   object time,   double value)
            {
                object pars2=time;
                if(time==System.DBNull.Value) pars2=null;
                object[] parameters=new object[] {condition, pars2, value};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   [System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.DefaultParameterValue(null)]   object time,   double value,   string valueUnits)
            {
                object pars2=time;
                if(time==System.DBNull.Value) pars2=null;
                object[] parameters=new object[] {condition, pars2, new UnitaryValue(value,valueUnits)};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Command(   string condition,   [System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.DefaultParameterValue(null)]   object time,   string value)
            {
                object pars2=time;
                if(time==System.DBNull.Value) pars2=null;
                object[] parameters=new object[] {condition, pars2, value};
                _behavior.Invoke(0, parameters);
            }
            
            /// <summary>
            /// Both trailing parameters default to null, so Command(c) lands here and sends {c,
            /// null, null}. DBNull.Value in either slot is also converted to null.
            /// </summary>
            public virtual void Command(   string condition,   object time=null,   object value=null)
            {
                object pars2=time;
                if(time==System.DBNull.Value) pars2=null;
                object pars3=value;
                if(value==System.DBNull.Value) pars3=null;
                object[] parameters=new object[] {condition, pars2, pars3};
                _behavior.Invoke(0, parameters);
            }
            
            public virtual void Query(   out string condition)
            {
                object[] parameters=new object[] {};
                object[] ret_values = _behavior.Invoke(1, parameters);
                // Only ret_values[0] is read, and it is cast to string. A non-string element
                // throws InvalidCastException.
                condition=(string)ret_values[0];
            }
        }
    }
}
