/*
 * Groups the trigger setup-and-hold command nodes into one object: its constructor passes the same
 * hierarchy source to seven child node classes, and read-only properties hand those children back.
 * Each child looks up its own SCPI path once when built and keeps the resolved behavior, so the
 * whole subtree, including the EDGE node under CSOurce, exists as soon as this class is
 * constructed. Callers reach a command by chaining properties, for example
 * CSOurce.EDGE.Command("RISing"), and each call goes straight to that child's behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd
{
    
    
    /// <summary>
    /// SHOLdClass based on a SCPI 'command,query' node.
    /// </summary>
    public class SHOLdClass
    {
        
        /// <summary>
        /// CSOurce subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.CSOurce.CSOurceClass _CSOurceField;
        
        /// <summary>
        /// DSOurce subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.DSOurce.DSOurceClass _DSOurceField;
        
        /// <summary>
        /// HoldTIMe subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.HoldTIMe.HoldTIMeClass _HoldTIMeField;
        
        /// <summary>
        /// HTIMe subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.HTIMe.HTIMeClass _HTIMeField;
        
        /// <summary>
        /// MODE subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.MODE.MODEClass _MODEField;
        
        /// <summary>
        /// SetupTIMe subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.SetupTIMe.SetupTIMeClass _SetupTIMeField;
        
        /// <summary>
        /// STIMe subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.STIMe.STIMeClass _STIMeField;
        
        /// <summary>
        /// SHOLdClass Constructor
        /// </summary>
        /// <param name="rh">
        /// ISource interface to SCPI hierarchy
        /// </param>
        internal SHOLdClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // Every child is built here, eagerly and in this order. If a path lookup throws
            // NullReferenceException, the child swallows it and is still created with a null
            // behavior, so the failure shows up later as an exception from its Command, Query or
            // timeout members. Any other exception from GetNode escapes this constructor.
            this._CSOurceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.CSOurce.CSOurceClass(rh);
            this._DSOurceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.DSOurce.DSOurceClass(rh);
            // HoldTIMe and HTIMe are distinct objects bound to the paths TRIGger:SHOLd:HoldTIMe
            // and TRIGger:SHOLd:HTIMe, though they offer the same members; SetupTIMe and STIMe
            // below pair up the same way.
            this._HoldTIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.HoldTIMe.HoldTIMeClass(rh);
            this._HTIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.HTIMe.HTIMeClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.MODE.MODEClass(rh);
            this._SetupTIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.SetupTIMe.SetupTIMeClass(rh);
            this._STIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.STIMe.STIMeClass(rh);
        }
        
        /// <summary>
        /// CSOurce Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.CSOurce.CSOurceClass CSOurce
        {
            get
            {
                // Returns the instance made in the constructor, so repeated reads share the same
                // object and its timeout settings.
                return this._CSOurceField;
            }
        }
        
        /// <summary>
        /// DSOurce Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.DSOurce.DSOurceClass DSOurce
        {
            get
            {
                return this._DSOurceField;
            }
        }
        
        /// <summary>
        /// HoldTIMe Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.HoldTIMe.HoldTIMeClass HoldTIMe
        {
            get
            {
                return this._HoldTIMeField;
            }
        }
        
        /// <summary>
        /// HTIMe Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.HTIMe.HTIMeClass HTIMe
        {
            get
            {
                return this._HTIMeField;
            }
        }
        
        /// <summary>
        /// MODE Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.MODE.MODEClass MODE
        {
            get
            {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// SetupTIMe Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.SetupTIMe.SetupTIMeClass SetupTIMe
        {
            get
            {
                // There is no setter, so the child bound at construction cannot be swapped;
                // getting a fresh lookup means constructing a new SHOLdClass.
                return this._SetupTIMeField;
            }
        }
        
        /// <summary>
        /// STIMe Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.STIMe.STIMeClass STIMe
        {
            get
            {
                // Like the other getters, this never rebuilds the node, so a child whose lookup
                // failed stays unusable for the life of this object.
                return this._STIMeField;
            }
        }
    }
}
