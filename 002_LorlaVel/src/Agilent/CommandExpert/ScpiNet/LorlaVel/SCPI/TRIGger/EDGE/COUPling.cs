/*
 * Presents TRIGger:EDGE:COUPling as a string command and a string query over one IBehavior looked
 * up at construction. Command wraps its argument in a one-element array for syntax 0. Query passes
 * an empty array to syntax 1 and casts element 0 of the reply to String, so a null element gives
 * null and a non-string throws InvalidCastException. The timeout properties go straight to the
 * Timeout of syntax descriptions 0 and 1, matching the indexes the two calls use.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.COUPling
{
    /// <summary>
    ///Ökomponenten COUPling.
    ///</summary>
    public class COUPlingClass
    {
        
        /// <summary>
        /// Set once in the constructor and never reassigned; null if the lookup failed.
        /// </summary>
        private IBehavior _behavior;
        
        internal COUPlingClass(ISource rh)
        {
            try
            {
                // If rh is null or GetNode returns null, the NullReferenceException is caught. The
                // object is still created, but it has no behavior.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:EDGE:COUPling")).Resource));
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
                // Throws NullReferenceException here when _behavior is null.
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
                // Description 1 is the one Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:COUPling
        ///</summary>
        public virtual void Command(System.String coupling)
        {
            // Arrange underlying variables
            //
            object[] va_COUPling = new object[] {
                    coupling};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_COUPling);
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:EDGE:COUPling?
        ///</summary>
        /// <param name="coupling"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query(out System.String coupling)
        {
            // Arrange underlying variables
            //
            System.Object[] va_COUPling = new System.Object[0];
            // Invoking underlying resource behavior
            //
            System.Object[] ra_COUPling = this._behavior.Invoke(1, va_COUPling);
            // Convert returned parameters
            //
            coupling = ((System.String)(ra_COUPling[0]));
        }
    }
}
