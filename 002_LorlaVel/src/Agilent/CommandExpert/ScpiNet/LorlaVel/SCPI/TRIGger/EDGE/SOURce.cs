/*
 * Exposes TRIGger:EDGE:SOURce as a string command and a string query over a single IBehavior that
 * the constructor resolves once. Command sends one string argument to syntax 0. Query sends no
 * arguments to syntax 1 and casts reply element 0 to String, giving null for a null element and
 * InvalidCastException for a value of another type. The timeout properties read and write the
 * Timeout of syntax descriptions 0 and 1 directly, with no storage in this class.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.SOURce
{
    /// <summary>
    ///Ökomponenten SOURce.
    ///</summary>
    public class SOURceClass
    {
        
        /// <summary>
        /// Null if the constructor caught a NullReferenceException, in which case every member
        /// throws the same exception on use.
        /// </summary>
        private IBehavior _behavior;
        
        internal SOURceClass(ISource rh)
        {
            try
            {
                // Only the path differs from the other node classes; the lookup is done once.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:EDGE:SOURce")).Resource));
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
                // The cast to IScpiBehaviorDescription throws InvalidCastException if syntax 0 is
                // some other description type.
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
                // Index 1 is the syntax that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:SOURce
        ///</summary>
        public virtual void Command(System.String source)
        {
            // Arrange underlying variables
            //
            object[] va_SOURce = new object[] {
                    source};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_SOURce);
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:EDGE:SOURce?
        ///</summary>
        /// <param name="source"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query(out System.String source)
        {
            // Arrange underlying variables
            //
            System.Object[] va_SOURce = new System.Object[0];
            // Invoking underlying resource behavior
            //
            System.Object[] ra_SOURce = this._behavior.Invoke(1, va_SOURce);
            // Convert returned parameters
            //
            source = ((System.String)(ra_SOURce[0]));
        }
    }
}
