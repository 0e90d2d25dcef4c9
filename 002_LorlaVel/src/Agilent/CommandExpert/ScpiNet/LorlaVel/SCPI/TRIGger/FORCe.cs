/*
 * Wraps TRIGger:FORCe, which has only a command form. Command invokes syntax 0 of the cached
 * IBehavior with an empty argument array, and there is no query or QueryTimeout. The behavior is
 * looked up once in the constructor.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.FORCe
{
    /// <summary>
    ///Ökomponenten FORCe.
    ///</summary>
    public class FORCeClass
    {
        
        /// <summary>
        /// Null if the lookup failed, after which Command and CommandTimeout throw
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal FORCeClass(ISource rh)
        {
            try
            {
                // A NullReferenceException is swallowed, but other exceptions propagate out of the
                // constructor.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:FORCe")).Resource));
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
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:FORCe
        ///</summary>
        public virtual void Command()
        {
            // Arrange underlying variables
            //
            object[] va_FORCe = new object[0];
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_FORCe);
        }
    }
}
