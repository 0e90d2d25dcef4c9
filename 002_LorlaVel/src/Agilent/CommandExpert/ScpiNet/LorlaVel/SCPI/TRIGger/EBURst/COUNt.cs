/*
 * Exposes the TRIGger:EBURst:COUNt node of an SCPI command tree as a typed object. The constructor
 * looks up the node's IBehavior once from the ISource it is given and caches it, and all later
 * calls reuse that one behavior. Command sends a single count, given as an Int32 or as a string,
 * through syntax index 0. Query calls syntax index 1 with an empty argument array and unboxes the
 * first returned element as Int32, so a reply boxed as any other type throws InvalidCastException.
 * The two timeout properties act on those same two syntax indexes.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.MdfEvents;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.COUNt
{
    /// <summary>
    ///Ökomponenten COUNt.
    ///</summary>
    public class COUNtClass
    {
        
        /// <summary>
        /// Stays null when the lookup in the constructor fails, and every member then throws
        /// NullReferenceException at its first use.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Internal, so only code in this assembly can create instances and supply the ISource.
        /// </summary>
        internal COUNtClass(ISource rh)
        {
            try
            {
                // A null rh, or a null node from GetNode, raises NullReferenceException, which is
                // swallowed and leaves _behavior null. A Resource that is not an IBehavior throws
                // InvalidCastException, which is not caught and escapes the constructor.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:EBURst:COUNt")).Resource));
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
                // Pairs with Command, which also invokes index 0.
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
                // Pairs with Query, which invokes index 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EBURst:COUNt
        ///</summary>
        public virtual void Command(System.Int32 count)
        {
            // Arrange underlying variables
            //
            object[] va_COUNt = new object[] {
                    count};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_COUNt);
        }
        
        /// <summary>
        ///Kommando: :TRIGger:EBURst:COUNt
        ///</summary>
        public virtual void Command(System.String count)
        {
            // Arrange underlying variables
            //
            object[] va_COUNt = new object[] {
                    count};
            // Invoking underlying resource behavior
            //
            this._behavior.Invoke(0, va_COUNt);
        }
        
        /// <summary>
        ///Förfrågan: :TRIGger:EBURst:COUNt?
        ///</summary>
        /// <param name="count"> parameter mappad mot värde 'out' som returneras av Fråga.</param>
        public virtual void Query(out System.Int32 count)
        {
            // Arrange underlying variables
            //
            System.Object[] va_COUNt = new System.Object[0];
            // Invoking underlying resource behavior
            //
            System.Object[] ra_COUNt = this._behavior.Invoke(1, va_COUNt);
            // Convert returned parameters
            //
            count = ((System.Int32)(ra_COUNt[0]));
        }
    }
}
