/*
 * Groups the DIRection, POLarity, SOURce, TPOint and WIDTh wrappers for the TRIGger:PWIDth subtree
 * under one object. The constructor creates every child eagerly with the same source, and each
 * child looks up its own hierarchy path. The children share nothing except that source. The
 * properties return the stored instances unchanged, so one caller's timeout changes on a child are
 * visible to every holder of this object.
 */
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using NodeMessageEventArgs = Keysight.CommandExpert.InstrumentAbstraction.MessageEventArgs;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel
{
    namespace SCPI.TRIGger.PWIDth
    {
        public class PWIDthClass
        {
            /// <summary>
            /// Types are fully qualified. POLarityClass and SOURceClass also exist under
            /// SCPI.TRIGger.RUNT with different node paths, and the namespace decides which one is
            /// used.
            /// </summary>
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.DIRection.DIRectionClass _DIRectionField;
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.POLarity.POLarityClass _POLarityField;
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.SOURce.SOURceClass _SOURceField;
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.TPOint.TPOintClass _TPOintField;
            Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.WIDTh.WIDThClass _WIDThField;
        
            /// <summary>
            /// All five children swallow a NullReferenceException from lookup, so construction
            /// succeeds even if some nodes are absent. The failure only shows when that child's
            /// members are used.
            /// </summary>
            internal PWIDthClass(ISource rh)
            {
                // Children are created in declaration order. Each constructor runs its own GetNode
                // lookup, so building this object performs five lookups against rh.
                _DIRectionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.DIRection.DIRectionClass(rh);
                _POLarityField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.POLarity.POLarityClass(rh);
                _SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.SOURce.SOURceClass(rh);
                _TPOintField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.TPOint.TPOintClass(rh);
                _WIDThField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.WIDTh.WIDThClass(rh);
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.DIRection.DIRectionClass DIRection
            {
                get
                {
                    return _DIRectionField;
                }
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.POLarity.POLarityClass POLarity
            {
                get
                {
                    return _POLarityField;
                }
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.SOURce.SOURceClass SOURce
            {
                get
                {
                    return _SOURceField;
                }
            }
            
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.TPOint.TPOintClass TPOint
            {
                get
                {
                    return _TPOintField;
                }
            }
            
            /// <summary>
            /// WIDTh is the only child here with numeric overloads, taking a double, a double with
            /// units, or a string.
            /// </summary>
            public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.PWIDth.WIDTh.WIDThClass WIDTh
            {
                get
                {
                    return _WIDThField;
                }
            }
        }
    }
}
