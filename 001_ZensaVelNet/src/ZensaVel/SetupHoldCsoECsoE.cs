/*
 * Wraps the SCPI node TRIGger:ADVanced:VIOLation:SETup:SHOLd:CSOurce:EDGE. The constructor looks
 * up one behavior, Command sends a single string through syntax 0, and Query reads a string back
 * through syntax 1. The two timeout properties read and write the Timeout of those same two syntax
 * entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.EDGE {
    using System;




    public class EDGEClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal EDGEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If rh or the node returned by GetNode is null, the resulting
                // NullReferenceException is caught and _behavior stays null. Every later member
                // then throws NullReferenceException when it is used.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:SETup:SHOLd:CSOurce:EDGE")).Resource));
            }
            catch (System.NullReferenceException ) {    
            }
        }
        
        /// <summary>
        /// Index 0 matches Invoke(0, ...) in Command, so this timeout governs the command form
        /// only.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual void Command(string edge) {
            object[] args = new object[] {
                edge};
            this._behavior.Invoke(0, args);
        }
        
        public virtual void Query(out string edge) {
            object[] args = new object[] {
                };
            object[] result = this._behavior.Invoke(1, args);
            // A string cast on an object passes a null element through as null and throws
            // InvalidCastException for any non-string value.
            edge = ((string)(result[0]));
        }
    }
}
