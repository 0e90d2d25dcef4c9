/*
 * Wraps the TRIGger:EBURst:SLOPe node in a string-valued command and query over one IBehavior
 * resolved at construction. Command hands its string, unchanged, as the only argument of syntax 0.
 * Query invokes syntax 1 with no arguments and casts the first reply element to String. Because
 * that is a reference cast, a null element yields a null slope, while a non-string element throws
 * InvalidCastException. The timeout properties read and write the Timeout on syntax descriptions 0
 * and 1 and keep no value of their own.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.SLOPe
{
    /// <summary>
    ///Ökomponenten SLOPe.
    ///</summary>
    public class SLOPeClass
    {
        
        /// <summary>
        /// Cached for the whole lifetime of the object; null if the path could not be resolved.
        /// </summary>
        private IBehavior _behavior;
        
        internal SLOPeClass(ISource rh)
        {
            try
            {
                // The path is looked up under the "SCPI" root. If no node is found, the .Resource
                // access throws, and the catch below absorbs that exception.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:EBURst:SLOPe")).Resource));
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
                // Reads the value from the syntax description on each call; nothing is stored in
                // this class.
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
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EBURst:SLOPe
        ///</summary>
        public virtual void Command(System.String slope)
        {
            // Arrange underlying variables
            //
            object[] va_SLOPe = new object[] {
                    slope};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_SLOPe);
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:EBURst:SLOPe?
        ///</summary>
        /// <param name="slope"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query(out System.String slope)
        {
            // Arrange underlying variables
            //
            System.Object[] va_SLOPe = new System.Object[0];
            // Invoking underlying resource behavior
            //
            System.Object[] ra_SLOPe = this._behavior.Invoke(1, va_SLOPe);
            // Convert returned parameters
            //
            slope = ((System.String)(ra_SLOPe[0]));
        }
    }
}
