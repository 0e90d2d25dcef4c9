/*
 * Exposes the TRIGger:EBURst:IDLE node as a typed object over a single IBehavior, which the
 * constructor looks up once by path and every call reuses. Command invokes syntax 0 with one
 * argument: either the bare double, or, in the two-argument overload, a UnitaryValue built from
 * the number and a units string. So Command(2.5) sends 2.5 alone, and Command(2.5, u) sends one
 * object carrying both 2.5 and u. Query invokes syntax 1 with no arguments and unboxes the first
 * reply element as Double. CommandTimeout and QueryTimeout read and write the Timeout of syntax
 * descriptions 0 and 1.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.IDLE
{
    /// <summary>
    ///Ökomponenten IDLE.
    ///</summary>
    public class IDLEClass
    {
        
        /// <summary>
        /// Null if the constructor's lookup failed, after which each property and method throws
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal IDLEClass(ISource rh)
        {
            try
            {
                // Only NullReferenceException is caught, which comes from a null rh or a null
                // node. An InvalidCastException from a Resource of another type leaves the
                // constructor.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:EBURst:IDLE")).Resource));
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
                // Uses the same index that Command passes to Invoke.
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
                // Uses the same index that Query passes to Invoke. The cast throws
                // InvalidCastException if this description is not an IScpiBehaviorDescription.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EBURst:IDLE
        ///</summary>
        public virtual void Command(System.Double time_value)
        {
            // Arrange underlying variables
            //
            object[] va_IDLE = new object[] {
                    time_value};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_IDLE);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EBURst:IDLE
        ///</summary>
        public virtual void Command(System.Double time_value, System.String time_valueUnits)
        {
            // Arrange underlying variables
            //
            object[] va_IDLE = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(time_value, time_valueUnits)};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_IDLE);
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:EBURst:IDLE?
        ///</summary>
        /// <param name="time_value"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query(out System.Double time_value)
        {
            // Arrange underlying variables
            //
            System.Object[] va_IDLE = new System.Object[0];
            // Invoking underlying resource behavior
            //
            System.Object[] ra_IDLE = this._behavior.Invoke(1, va_IDLE);
            // Convert returned parameters
            //
            time_value = ((System.Double)(ra_IDLE[0]));
        }
    }
}
