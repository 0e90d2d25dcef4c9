/*
 * Exposes TRIGger:GLITch:GREaterthan as a typed command and query over one IBehavior, which the
 * constructor looks up once by path and caches. Command invokes syntax 0 with a single argument.
 * With one parameter that argument is the bare double; with two, the number and units string are
 * first combined into a UnitaryValue. So Command(1.5) sends 1.5 alone, while Command(1.5, u) sends
 * one object holding 1.5 and u. Query invokes syntax 1 with an empty array and unboxes reply
 * element 0 as Double, throwing InvalidCastException for any other boxed type. The timeout
 * properties map onto syntax descriptions 0 and 1.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GREaterthan
{
    /// <summary>
    ///Ökomponenten GREaterthan.
    ///</summary>
    public class GREaterthanClass
    {
        
        /// <summary>
        /// The one behavior every member calls; null if the lookup failed.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Internal, so only code in this assembly can create instances. The parent glitch node
        /// builds one from its own ISource.
        /// </summary>
        internal GREaterthanClass(ISource rh)
        {
            try
            {
                // A null rh or a node missing from the tree raises NullReferenceException. That
                // exception is caught, and the object ends up with a null behavior instead of
                // failing here.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:GLITch:GREaterthan")).Resource));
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
                // Throws NullReferenceException if the constructor's lookup failed.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // Writes through to description 0, the syntax both Command overloads use.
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
                // Description 1 is the syntax Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            // The new value goes onto description 1; the class keeps no copy of it.
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:GLITch:GREaterthan
        ///</summary>
        public virtual void Command(System.Double greater_than_time)
        {
            // Arrange underlying variables
            //
            object[] va_GREaterthan = new object[] {
                    greater_than_time};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_GREaterthan);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:GLITch:GREaterthan
        ///</summary>
        public virtual void Command(System.Double greater_than_time, System.String greater_than_timeUnits)
        {
            // Arrange underlying variables
            //
            object[] va_GREaterthan = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(greater_than_time, greater_than_timeUnits)};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_GREaterthan);
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:GLITch:GREaterthan?
        ///</summary>
        /// <param name="greater_than_time"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query(out System.Double greater_than_time)
        {
            // Arrange underlying variables
            //
            System.Object[] va_GREaterthan = new System.Object[0];
            // Invoking underlying resource behavior
            //
            System.Object[] ra_GREaterthan = this._behavior.Invoke(1, va_GREaterthan);
            // Convert returned parameters
            //
            greater_than_time = ((System.Double)(ra_GREaterthan[0]));
        }
    }
}
