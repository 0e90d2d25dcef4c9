/*
 * Maps the TRIGger:EDGE:REJect node onto a typed command and query that share a single cached
 * IBehavior. Command sends its string unchanged as the only argument of syntax 0, with no checking
 * in this class. Query invokes syntax 1 with no arguments and takes element 0 of the reply as a
 * String, so a null element gives a null result and a non-string throws InvalidCastException.
 * CommandTimeout and QueryTimeout reach the Timeout of descriptions 0 and 1.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.REJect
{
    /// <summary>
    ///Ökomponenten REJect.
    ///</summary>
    public class REJectClass
    {
        
        /// <summary>
        /// Shared by all members; null when the node could not be resolved.
        /// </summary>
        private IBehavior _behavior;
        
        internal REJectClass(ISource rh)
        {
            try
            {
                // The lookup runs once per instance. An InvalidCastException from a Resource that
                // is not an IBehavior is not caught.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:EDGE:REJect")).Resource));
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
                // Each access repeats the index and the cast; no timeout is cached here.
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
                // Index 1 matches the Invoke call in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EDGE:REJect
        ///</summary>
        public virtual void Command(System.String reject)
        {
            // Arrange underlying variables
            //
            object[] va_REJect = new object[] {
                    reject};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_REJect);
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:EDGE:REJect?
        ///</summary>
        /// <param name="reject"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query(out System.String reject)
        {
            // Arrange underlying variables
            //
            System.Object[] va_REJect = new System.Object[0];
            // Invoking underlying resource behavior
            //
            System.Object[] ra_REJect = this._behavior.Invoke(1, va_REJect);
            // Convert returned parameters
            //
            reject = ((System.String)(ra_REJect[0]));
        }
    }
}
