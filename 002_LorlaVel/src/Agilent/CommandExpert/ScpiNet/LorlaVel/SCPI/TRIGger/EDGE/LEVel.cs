using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.LEVel
{
    /// <summary>
    ///Ökomponenten LEVel.
    ///</summary>
    public class LEVelClass
    {
        
        /// <summary>
        /// Resource node behind every overload. Each Command form sends exactly two arguments
        /// through Invoke index 0, level first and source second. A number paired with unit text
        /// becomes one UnitaryValue, so units never add an element. Query sends one argument
        /// through index 1 and unboxes element 0 as Double.
        /// </summary>
        private IBehavior _behavior;
        
        internal LEVelClass(ISource rh)
        {
            // A NullReferenceException from the lookup is caught, so _behavior may be null.
            // Construction succeeds, and any overload below then throws on use.
            try
            {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:EDGE:LEVel")).Resource));
            }
            catch (System.NullReferenceException )
            {
            }
        }
        
        /// <summary>
        ///Kommandot Timeout.
        ///</summary>
        public virtual int CommandTimeout
        {
            get
            {
                // Index 0 matches the Invoke index of all Command overloads, so this one timeout
                // covers them all.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Fråga Timeout.
        ///</summary>
        public virtual int QueryTimeout
        {
            get
            {
                // Index 1 matches the Invoke index of both Query overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.Double level, System.Double source)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    level,
                    source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.Double level, System.Double source, System.String sourceUnits)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    level,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(source, sourceUnits)};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.Double level, System.String source)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    level,
                    source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.Double level, [Optional()] [DefaultParameterValue(null)] object source)
        {
            // Arrange underlying variables
            //
            object va_source = source;
            // DBNull.Value is folded into null, so a caller passing it for an omitted argument
            // sends the same array as passing nothing. Example: Command(1.5) and Command(1.5,
            // DBNull.Value) both send {1.5, null}.
            if ((source == System.DBNull.Value))
            {
                va_source = null;
            }
            // The array keeps two slots even when source is null; the null stays in the second
            // slot rather than shortening the array.
            object[] va_LEVel = new object[] {
                    level,
                    va_source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.Double level, System.String levelUnits, System.Double source)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits),
                    source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.Double level, System.String levelUnits, System.Double source, System.String sourceUnits)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits),
                    new Keysight.CommandExpert.DataModel.UnitaryValue(source, sourceUnits)};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.Double level, System.String levelUnits, System.String source)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits),
                    source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.Double level, System.String levelUnits, [Optional()] [DefaultParameterValue(null)] object source)
        {
            // Arrange underlying variables
            //
            object va_source = source;
            // By C# overload rules, Command(1.5, "V") binds to the (level, string source)
            // overload, because a candidate needing no default argument wins; "V" is then sent as
            // the source. To give level units with no source, pass source explicitly: Command(1.5,
            // "V", DBNull.Value) sends {UnitaryValue(1.5, "V"), null}.
            if ((source == System.DBNull.Value))
            {
                va_source = null;
            }
            // The shape is the same as the unitless form: a UnitaryValue in slot one and the
            // possibly null source in slot two.
            object[] va_LEVel = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits),
                    va_source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.String level, System.Double source)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    level,
                    source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.String level, System.Double source, System.String sourceUnits)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    level,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(source, sourceUnits)};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.String level, System.String source)
        {
            // Arrange underlying variables
            //
            object[] va_LEVel = new object[] {
                    level,
                    source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:LEVel &lt;level&gt;, [source]
        ///</summary>
        public virtual void Command(System.String level, [Optional()] [DefaultParameterValue(null)] object source)
        {
            // Arrange underlying variables
            //
            object va_source = source;
            // A text level with no source binds here and sends {level, null}. Passing a literal
            // null as source instead picks the (string, string) overload, which sends the same
            // array.
            if ((source == System.DBNull.Value))
            {
                va_source = null;
            }
            // The level string is passed as given; only source is normalised.
            object[] va_LEVel = new object[] {
                    level,
                    va_source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_LEVel);
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:EDGE:LEVel? [source]
        ///</summary>
        /// <param name="source"> parameter mappad mot värdet in </param>
        /// <param name="level"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query(System.String source, out System.Double level)
        {
            // Arrange underlying variables
            //
            System.Object[] va_LEVel = new System.Object[] {
                    source};
            // Invoking underlying resource behavior
            //
            System.Object[] ra_LEVel = this._behavior.Invoke(1, va_LEVel);
            // Convert returned parameters
            //
            level = ((System.Double)(ra_LEVel[0]));
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:EDGE:LEVel? [source]
        ///</summary>
        /// <param name="source">(valfri) parameter mappad mot värdet in </param>
        /// <param name="level"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query([Optional()] [DefaultParameterValue(null)] object source, out System.Double level)
        {
            // Arrange underlying variables
            //
            object va_source = source;
            // The optional source comes before the out parameter, so omitting it needs a named
            // argument: Query(level: out v). Query(null, out v) binds to the string overload
            // instead. Both send a one-element array holding null.
            if ((source == System.DBNull.Value))
            {
                va_source = null;
            }
            // The array always has one element, even when that element is null.
            System.Object[] va_LEVel = new System.Object[] {
                    va_source};
            // Invoking underlying resource behavior
            //
            System.Object[] ra_LEVel = this._behavior.Invoke(1, va_LEVel);
            // Convert returned parameters
            //
            level = ((System.Double)(ra_LEVel[0]));
        }
    }
}
