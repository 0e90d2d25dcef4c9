/*
 * Serves as the root wrapper for the MTESt branch. It resolves its own node for a query that
 * returns a setup string, and it builds one wrapper for each of eleven child nodes, all from the
 * same ISource. Callers reach child commands through the properties, for example
 * MTESt.ALL.Command(true), and each property returns the instance created in the constructor. Its
 * own node has only a query syntax, so QueryTimeout and Query both use index 0.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.ALL;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.AMASk;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.COUNt;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.DATA;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.DELete;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.ENABle;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.LOCK;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SOURce;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.TITLe;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt
{
    public class MTEStClass
    {
        /// <summary>
        /// Null if the MTESt lookup failed. In that case QueryTimeout and Query throw, while the
        /// child wrappers depend only on their own lookups.
        /// </summary>
        private IBehavior _behavior;
        private ALLClass _ALLField;
        private AMASkClass _AMASkField;
        private COUNtClass _COUNtField;
        private DATAClass _DATAField;
        private DELeteClass _DELeteField;
        private ENABleClass _ENABleField;
        private LOCKClass _LOCKField;
        private RMODeClass _RMODeField;
        private SCALeClass _SCALeField;
        private SOURceClass _SOURceField;
        private TITLeClass _TITLeField;

        /// <summary>
        /// Each child constructor performs its own node lookup, so building this object costs
        /// twelve lookups in all, counting its own.
        /// </summary>
        internal MTEStClass(ISource rh)
        {
            try
            {
                HierarchyPath nodeType = new HierarchyPath("MTESt");
                _behavior = (IBehavior)rh.GetNode("SCPI", nodeType).Resource;
            }
            catch (NullReferenceException) { }
            // The children are created after the try block, outside it, so they are built even
            // when this node's lookup threw.
            _ALLField = new ALLClass(rh);
            _AMASkField = new AMASkClass(rh);
            _COUNtField = new COUNtClass(rh);
            _DATAField = new DATAClass(rh);
            _DELeteField = new DELeteClass(rh);
            _ENABleField = new ENABleClass(rh);
            _LOCKField = new LOCKClass(rh);
            _RMODeField = new RMODeClass(rh);
            _SCALeField = new SCALeClass(rh);
            _SOURceField = new SOURceClass(rh);
            _TITLeField = new TITLeClass(rh);
        }

#region Timeouts

        /// <summary>
        /// Only one syntax exists on this node, so its timeout is at index 0 rather than index 1.
        /// </summary>
        public virtual int QueryTimeout
        {
            get
            {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
#endregion

        /// <summary>
        /// Every child property returns the object made in the constructor, with no new lookup, so
        /// the same wrapper is shared by all callers.
        /// </summary>
        public virtual ALLClass ALL
        {
            get
            {
                return _ALLField;
            }
        }

        public virtual AMASkClass AMASk
        {
            get
            {
                return _AMASkField;
            }
        }

        public virtual COUNtClass COUNt
        {
            get
            {
                return _COUNtField;
            }
        }

        public virtual DATAClass DATA
        {
            get
            {
                return _DATAField;
            }
        }

        public virtual DELeteClass DELete
        {
            get
            {
                return _DELeteField;
            }
        }

        public virtual ENABleClass ENABle
        {
            get
            {
                return _ENABleField;
            }
        }

        public virtual LOCKClass LOCK
        {
            get
            {
                return _LOCKField;
            }
        }

        public virtual RMODeClass RMODe
        {
            get
            {
                return _RMODeField;
            }
        }

        public virtual SCALeClass SCALe
        {
            get
            {
                return _SCALeField;
            }
        }

        public virtual SOURceClass SOURce
        {
            get
            {
                return _SOURceField;
            }
        }

        public virtual TITLeClass TITLe
        {
            get
            {
                return _TITLeField;
            }
        }
#region Queries
        public virtual void Query(
            out string setup)
        {
            // No arguments are sent. result[0] is cast to string, which throws
            // InvalidCastException for a non-string value and yields null when the entry is null.
            object[] paramsQuery = new object[0];
            object[] result = _behavior.Invoke(0, paramsQuery);
            setup = (string)(result[0]);
        }

#endregion
    }
}
