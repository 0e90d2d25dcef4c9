/*
 * Acts as the root of the acquisition wrappers. The constructor resolves its own node at the path
 * ACQuire, whose single syntax is a query returning a string, and then builds six leaf wrappers
 * and the SEGMented group. Every child gets the same source and resolves its own node. Building
 * one ACQuireClass therefore makes ten GetNode calls: one for itself, six for the leaves and three
 * inside SEGMented. The child properties only return those instances, while QueryTimeout and Query
 * use the root's own behavior at slot 0.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Represents the SCPI <code>ACQuire</code> subsystem for the DSO-X/MSO-X 3000 Series Oscilloscopes series's SCPI subsystem node.
    /// </summary>
    public class ACQuireClass {
        
        /// <summary>
        /// This is the behavior of the ACQuire node itself and is used only by QueryTimeout and
        /// Query. Each child holds its own behavior.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.COMPlete.COMPleteClass _COMPleteField;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.COUNt.COUNtClass _COUNtField;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.MODE.MODEClass _MODEField;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.POINts.POINtsClass _POINtsField;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.SEGMentedClass _SEGMentedField;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SRATe.SRATeClass _SRATeField;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.TYPE.TYPEClass _TYPEField;
        
        internal ACQuireClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            // The try covers only this lookup. A NullReferenceException here leaves _behavior
            // null, but the children below are still constructed, so they stay usable if their own
            // lookups succeeded while QueryTimeout and Query throw.
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire")).Resource));
            } catch (System.NullReferenceException ex){}
            // Children are created in this fixed order. If any child's constructor throws
            // something other than the NullReferenceException it catches internally, construction
            // stops at that child.
            _COMPleteField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.COMPlete.COMPleteClass(rh);
            _COUNtField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.COUNt.COUNtClass(rh);
            _MODEField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.MODE.MODEClass(rh);
            _POINtsField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.POINts.POINtsClass(rh);
            // SEGMentedClass does no lookup of its own. It builds ANALyze, COUNt and INDex from
            // the same source.
            _SEGMentedField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.SEGMentedClass(rh);
            _SRATeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SRATe.SRATeClass(rh);
            _TYPEField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.TYPE.TYPEClass(rh);
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 because the root node has only a query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.COMPlete.COMPleteClass COMPlete {
            get {
                // Each of these getters returns the instance created in the constructor, so
                // repeated reads give the same object.
                return this._COMPleteField;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.POINts.POINtsClass POINts {
            get {
                return this._POINtsField;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire:SEGMented</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.SEGMentedClass SEGMented {
            get {
                // Returns the grouping object. Its members are reached through its own ANALyze,
                // COUNt and INDex properties.
                return this._SEGMentedField;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SRATe.SRATeClass SRATe {
            get {
                return this._SRATeField;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.TYPE.TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }
        
        /// <summary>
        /// <code>ACQuire?</code> query function.
        /// </summary>
        /// <param name="setup">Current settings of the <code>ACQuire</code> subsystem.</param>
        public virtual void Query(out string setup) {
            object[] inValues = new object[0];
            object[] outValues;
            // The argument array is empty because the query takes no parameters.
            outValues = _behavior.Invoke(0, inValues);
            // The reply arrives as one string in element 0 and is not split into separate settings
            // here. A non-string element throws InvalidCastException, and a null element yields
            // null.
            setup = ((string)(outValues[0]));
        }
    }
}
