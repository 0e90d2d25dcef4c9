/*
 * Exposes the SCPI commands under CHANnel<N>:PROBe as typed .NET classes, one class per command
 * node. Each class's constructor looks up its node's behavior in an ISource by hierarchy path.
 * Parent classes build their child classes from the same source and return them through read-only
 * properties, so creating PROBeClass builds the whole subtree at once. Every Command overload
 * packs the channel number and arguments into an object array and invokes syntax 0. Every Query
 * overload sends only the channel, invokes syntax 1 and casts the returned elements into out
 * parameters. The timeout properties read and write those same two syntax entries.
 */
using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel {
namespace SCPI.CHANnel.PROBe {
	/// <summary>Class for CHANnel&lt;N&gt;:PROBe </summary>
	public class PROBeClass {
		/// <summary>
		/// Assigned once, in the constructor, and used by every timeout accessor, Command and Query
		/// in this class. If the lookup below throws NullReferenceException, the field stays null
		/// and construction still succeeds; the first timeout access or Invoke then throws instead.
		/// </summary>
		IBehavior _behavior;
		
		/// <summary>Group for N</summary>
		internal PROBeClass(ISource rh) {
			try {
				// The path carries no channel number, so one behavior serves every channel; the
				// channel is sent as the first element of each call's parameter array. Only
				// NullReferenceException is caught here, so a failed cast to IBehavior still
				// propagates out of the constructor.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("CHANnel:PROBe")).Resource;
			}
			catch(NullReferenceException) {
			}
			
			// Children are built after this node's own lookup, each from the same source and each
			// with its own lookup. A child whose node cannot be resolved is still constructed,
			// with a null behavior. The order of these lines does not matter, because no child
			// depends on another.
			_ACCalField = new CHANnel.PROBe.ACCal.ACCalClass(rh);
			_ATTenuationField = new CHANnel.PROBe.ATTenuation.ATTenuationClass(rh);
			_COUPlingField = new CHANnel.PROBe.COUPling.COUPlingClass(rh);
			_EADapterField = new CHANnel.PROBe.EADapter.EADapterClass(rh);
			_ECOuplingField = new CHANnel.PROBe.ECOupling.ECOuplingClass(rh);
			_EXTernalField = new CHANnel.PROBe.EXTernal.EXTernalClass(rh);
			_GAINField = new CHANnel.PROBe.GAIN.GAINClass(rh);
			_HEADField = new CHANnel.PROBe.HEAD.HEADClass(rh);
			_IDField = new CHANnel.PROBe.ID.IDClass(rh);
			_PRECprobeField = new CHANnel.PROBe.PRECprobe.PRECprobeClass(rh);
			_SKEWField = new CHANnel.PROBe.SKEW.SKEWClass(rh);
			_STYPeField = new CHANnel.PROBe.STYPe.STYPeClass(rh);
		}
		
		/// <summary>Command Timeout (in ms)</summary>
		public virtual int CommandTimeout
		{
			// Syntax 0 is the entry that Command invokes, so this timeout governs every set call
			// made through this object.
			get
			{
				// Setting the value changes the Timeout on the description object held by the
				// behavior. The new value therefore stays in effect for later Command calls on
				// this node; it is not applied to just one call.
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}
		/// <summary>Query Timeout (in ms)</summary>
		public virtual int QueryTimeout
		{
			get
			{
				// Syntax 1 is the entry that Query invokes. Query and Command timeouts are
				// therefore independent, and changing one leaves the other as it was.
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		
		/// <summary>
		/// Set only in the constructor and never reassigned, so the ACCal property returns the same
		/// instance on every read. The same holds for each group field below.
		/// </summary>
		CHANnel.PROBe.ACCal.ACCalClass _ACCalField;
		/// <summary>
		/// Group ACCal
		/// </summary>
		public virtual CHANnel.PROBe.ACCal.ACCalClass ACCal {
			get {
				return this._ACCalField;
			}
		}
		
		CHANnel.PROBe.ATTenuation.ATTenuationClass _ATTenuationField;
		/// <summary>
		/// Group ATTenuation
		/// </summary>
		public virtual CHANnel.PROBe.ATTenuation.ATTenuationClass ATTenuation {
			get {
				return this._ATTenuationField;
			}
		}
		
		CHANnel.PROBe.COUPling.COUPlingClass _COUPlingField;
		/// <summary>
		/// Group COUPling
		/// </summary>
		public virtual CHANnel.PROBe.COUPling.COUPlingClass COUPling {
			get {
				return this._COUPlingField;
			}
		}
		
		CHANnel.PROBe.EADapter.EADapterClass _EADapterField;
		/// <summary>
		/// Group EADapter
		/// </summary>
		public virtual CHANnel.PROBe.EADapter.EADapterClass EADapter {
			get {
				return this._EADapterField;
			}
		}
		
		CHANnel.PROBe.ECOupling.ECOuplingClass _ECOuplingField;
		/// <summary>
		/// Group ECOupling
		/// </summary>
		public virtual CHANnel.PROBe.ECOupling.ECOuplingClass ECOupling {
			get {
				return this._ECOuplingField;
			}
		}
		
		CHANnel.PROBe.EXTernal.EXTernalClass _EXTernalField;
		/// <summary>
		/// Group EXTernal
		/// </summary>
		public virtual CHANnel.PROBe.EXTernal.EXTernalClass EXTernal {
			get {
				return this._EXTernalField;
			}
		}
		
		CHANnel.PROBe.GAIN.GAINClass _GAINField;
		/// <summary>
		/// Group GAIN
		/// </summary>
		public virtual CHANnel.PROBe.GAIN.GAINClass GAIN {
			get {
				return this._GAINField;
			}
		}
		
		CHANnel.PROBe.HEAD.HEADClass _HEADField;
		/// <summary>
		/// Group HEAD
		/// </summary>
		public virtual CHANnel.PROBe.HEAD.HEADClass HEAD {
			get {
				return this._HEADField;
			}
		}
		
		CHANnel.PROBe.ID.IDClass _IDField;
		/// <summary>
		/// Group ID
		/// </summary>
		public virtual CHANnel.PROBe.ID.IDClass ID {
			get {
				return this._IDField;
			}
		}
		
		CHANnel.PROBe.PRECprobe.PRECprobeClass _PRECprobeField;
		/// <summary>
		/// Group PRECprobe
		/// </summary>
		public virtual CHANnel.PROBe.PRECprobe.PRECprobeClass PRECprobe {
			get {
				return this._PRECprobeField;
			}
		}
		
		CHANnel.PROBe.SKEW.SKEWClass _SKEWField;
		/// <summary>
		/// Group SKEW
		/// </summary>
		public virtual CHANnel.PROBe.SKEW.SKEWClass SKEW {
			get {
				return this._SKEWField;
			}
		}
		
		CHANnel.PROBe.STYPe.STYPeClass _STYPeField;
		/// <summary>
		/// Group STYPe
		/// </summary>
		public virtual CHANnel.PROBe.STYPe.STYPeClass STYPe {
			get {
				return this._STYPeField;
			}
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, double attenuation_factor, System.String units)
		{
			// The element order is channel, attenuation factor, units, and it must match the
			// parameter list of syntax 0. Overload choice matters here. A call such as Command(1u,
			// 2.0, "V") binds to this overload, not to the four-parameter one whose last parameter
			// is optional, because C# prefers the candidate that needs no default arguments. "V"
			// is therefore sent as units.
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation_factor;
			_parameters[2] = units;
			// Any result returned by Invoke is discarded; set commands report nothing back to the
			// caller.
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, double attenuation_factor, object units = null)
		{
			// A DBNull argument is treated like an omitted units value, so both reach Invoke as
			// null. The default of null lets Command(1u, 2.0) bind here, with units left out. A
			// string argument never reaches this overload, because the System.String overload is
			// the better match.
			if(units == DBNull.Value) {
				units = null;
			}
			// The array is still three elements long when units is null. The slot count stays
			// fixed, and the empty slot is left for the behavior to handle.
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation_factor;
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, double attenuation_factor, string attenuation_factorUnits, System.String units)
		{
			// Reached only with four arguments, for example Command(1u, 10.0, "X", "V"). Here "X"
			// becomes the unit attached to the factor and "V" is the separate units argument.
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			// The factor and its unit string travel together as one UnitaryValue in slot 1. The
			// behavior receives that pair instead of a bare double.
			_parameters[1] = new UnitaryValue(attenuation_factor, attenuation_factorUnits);
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, double attenuation_factor, string attenuation_factorUnits, object units = null)
		{
			if(units == DBNull.Value) {
				units = null;
			}
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = new UnitaryValue(attenuation_factor, attenuation_factorUnits);
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.String attenuation_factor, System.String units)
		{
			// The factor is passed through as a string, unparsed and unchecked. Any formatting or
			// validation is left to the behavior.
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation_factor;
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.String attenuation_factor, object units = null)
		{
			if(units == DBNull.Value) {
				units = null;
			}
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation_factor;
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, double attenuation_factor, System.String units)
		{
			// The Int32 overloads mirror the UInt32 ones and exist so that plain int literals bind
			// without a cast. Command(1, 2.0, "V") lands here, and slot 0 then holds a boxed int
			// instead of a boxed uint.
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation_factor;
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, double attenuation_factor, object units = null)
		{
			if(units == DBNull.Value) {
				units = null;
			}
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation_factor;
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, double attenuation_factor, string attenuation_factorUnits, System.String units)
		{
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = new UnitaryValue(attenuation_factor, attenuation_factorUnits);
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, double attenuation_factor, string attenuation_factorUnits, object units = null)
		{
			if(units == DBNull.Value) {
				units = null;
			}
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = new UnitaryValue(attenuation_factor, attenuation_factorUnits);
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.String attenuation_factor, System.String units)
		{
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation_factor;
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.String attenuation_factor, object units = null)
		{
			if(units == DBNull.Value) {
				units = null;
			}
			object[] _parameters = new object[3];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation_factor;
			_parameters[2] = units;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Query(UInt32 CHANnel_N_, out double attenuation, out System.String units)
		{
			// A query sends only the channel; syntax 1 takes no other input.
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			// Assumes Invoke returns at least two elements, with a boxed double first and a string
			// second. Unboxing needs exactly a double: a boxed float or int at index 0 throws
			// InvalidCastException, and a null there throws NullReferenceException. A null at
			// index 1 casts to string without error, so units can come back null.
			attenuation = (double)_returns[0];
			units = (System.String)_returns[1];
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe
		/// </summary>
		public virtual void Query(Int32 CHANnel_N_, out double attenuation, out System.String units)
		{
			// Same as the UInt32 query. The only difference is the boxed type of the channel in
			// slot 0.
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			attenuation = (double)_returns[0];
			units = (System.String)_returns[1];
			return;
		}
	}
}
namespace SCPI.CHANnel.PROBe.ACCal {
	/// <summary>Class for CHANnel&lt;N&gt;:PROBe:ACCal </summary>
	public class ACCalClass {
		/// <summary>
		/// The same behavior-lookup pattern as PROBeClass, for the CHANnel:PROBe:ACCal path. This
		/// class has no child groups.
		/// </summary>
		IBehavior _behavior;
		
		/// <summary>Group for N</summary>
		internal ACCalClass(ISource rh) {
			try {
				// If this lookup fails, only this group is left without a behavior; sibling groups
				// and the parent are unaffected.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("CHANnel:PROBe:ACCal")).Resource;
			}
			catch(NullReferenceException) {
			}
		}
		
		/// <summary>Command Timeout (in ms)</summary>
		public virtual int CommandTimeout
		{
			get
			{
				// Each group has its own behavior, so its timeouts are separate from the parent's.
				// Setting PROBe.CommandTimeout leaves ACCal.CommandTimeout unchanged.
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}
		/// <summary>Query Timeout (in ms)</summary>
		public virtual int QueryTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:ACCal
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.String accal)
		{
			// Two slots, channel then setting string. The value is sent as given.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = accal;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:ACCal
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.String accal)
		{
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = accal;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:ACCal
		/// </summary>
		public virtual void Query(UInt32 CHANnel_N_, out System.String accal)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			// Element 0 must be a string or null; any other boxed type throws
			// InvalidCastException.
			_returns = _behavior.Invoke((uint)1, _parameters);
			accal = (System.String)_returns[0];
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:ACCal
		/// </summary>
		public virtual void Query(Int32 CHANnel_N_, out System.String accal)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			accal = (System.String)_returns[0];
			return;
		}
	}
}
namespace SCPI.CHANnel.PROBe.ATTenuation {
	/// <summary>Class for CHANnel&lt;N&gt;:PROBe:ATTenuation </summary>
	public class ATTenuationClass {
		/// <summary>
		/// Same structure as ACCalClass, bound to CHANnel:PROBe:ATTenuation. Unlike the parent
		/// PROBe node, both set and query here carry the attenuation as a single string.
		/// </summary>
		IBehavior _behavior;
		
		/// <summary>Group for N</summary>
		internal ATTenuationClass(ISource rh) {
			try {
				// Resolved separately from the parent node, so the two attenuation commands can
				// hold different timeouts.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("CHANnel:PROBe:ATTenuation")).Resource;
			}
			catch(NullReferenceException) {
			}
		}
		
		/// <summary>Command Timeout (in ms)</summary>
		public virtual int CommandTimeout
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
		/// <summary>Query Timeout (in ms)</summary>
		public virtual int QueryTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:ATTenuation
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.String attenuation)
		{
			// The attenuation string is placed in slot 1 unconverted. A caller that holds a number
			// has to format it before calling.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:ATTenuation
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.String attenuation)
		{
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = attenuation;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:ATTenuation
		/// </summary>
		public virtual void Query(UInt32 CHANnel_N_, out System.String attenuation)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			// The returned value is kept as text; no numeric conversion happens here.
			attenuation = (System.String)_returns[0];
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:ATTenuation
		/// </summary>
		public virtual void Query(Int32 CHANnel_N_, out System.String attenuation)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			attenuation = (System.String)_returns[0];
			return;
		}
	}
}
namespace SCPI.CHANnel.PROBe.COUPling {
	/// <summary>Class for CHANnel&lt;N&gt;:PROBe:COUPling </summary>
	public class COUPlingClass {
		/// <summary>
		/// Same structure as the other leaf groups, bound to CHANnel:PROBe:COUPling.
		/// </summary>
		IBehavior _behavior;
		
		/// <summary>Group for N</summary>
		internal COUPlingClass(ISource rh) {
			try {
				// A NullReferenceException during lookup is swallowed here, just as in the other
				// groups.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("CHANnel:PROBe:COUPling")).Resource;
			}
			catch(NullReferenceException) {
			}
		}
		
		/// <summary>Command Timeout (in ms)</summary>
		public virtual int CommandTimeout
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
		/// <summary>Query Timeout (in ms)</summary>
		public virtual int QueryTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:COUPling
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.String coupling)
		{
			// The coupling string goes in slot 1 as given; this code does not check it against a
			// set of allowed values.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = coupling;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:COUPling
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.String coupling)
		{
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = coupling;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:COUPling
		/// </summary>
		public virtual void Query(UInt32 CHANnel_N_, out System.String coupling)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			// Only the first returned element is read; any further elements are ignored.
			coupling = (System.String)_returns[0];
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:COUPling
		/// </summary>
		public virtual void Query(Int32 CHANnel_N_, out System.String coupling)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			coupling = (System.String)_returns[0];
			return;
		}
	}
}
namespace SCPI.CHANnel.PROBe.EADapter {
	/// <summary>Class for CHANnel&lt;N&gt;:PROBe:EADapter </summary>
	public class EADapterClass {
		/// <summary>
		/// Same structure as the other leaf groups, bound to CHANnel:PROBe:EADapter.
		/// </summary>
		IBehavior _behavior;
		
		/// <summary>Group for N</summary>
		internal EADapterClass(ISource rh) {
			try {
				// Built from the source the parent passed in, so it resolves against the same node
				// tree as its siblings.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("CHANnel:PROBe:EADapter")).Resource;
			}
			catch(NullReferenceException) {
			}
		}
		
		/// <summary>Command Timeout (in ms)</summary>
		public virtual int CommandTimeout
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
		/// <summary>Query Timeout (in ms)</summary>
		public virtual int QueryTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:EADapter
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.String eadapter)
		{
			// The setting string goes in slot 1 unchanged; the channel type decides only which
			// overload runs.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = eadapter;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:EADapter
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.String eadapter)
		{
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = eadapter;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:EADapter
		/// </summary>
		public virtual void Query(UInt32 CHANnel_N_, out System.String eadapter)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			// The same cast rule as the other string queries: element 0 must be a string or null.
			eadapter = (System.String)_returns[0];
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:EADapter
		/// </summary>
		public virtual void Query(Int32 CHANnel_N_, out System.String eadapter)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			eadapter = (System.String)_returns[0];
			return;
		}
	}
}
namespace SCPI.CHANnel.PROBe.ECOupling {
	/// <summary>Class for CHANnel&lt;N&gt;:PROBe:ECOupling </summary>
	public class ECOuplingClass {
		/// <summary>
		/// Same structure as the other leaf groups, bound to CHANnel:PROBe:ECOupling.
		/// </summary>
		IBehavior _behavior;
		
		/// <summary>Group for N</summary>
		internal ECOuplingClass(ISource rh) {
			try {
				// The path differs from COUPling's by one segment, so this group gets its own
				// behavior and its own timeouts.
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("CHANnel:PROBe:ECOupling")).Resource;
			}
			catch(NullReferenceException) {
			}
		}
		
		/// <summary>Command Timeout (in ms)</summary>
		public virtual int CommandTimeout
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
		/// <summary>Query Timeout (in ms)</summary>
		public virtual int QueryTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:ECOupling
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.String ecoupling)
		{
			// Slot 1 holds the string as passed, and the behavior receives a two-element array.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = ecoupling;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:ECOupling
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.String ecoupling)
		{
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = ecoupling;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:ECOupling
		/// </summary>
		public virtual void Query(UInt32 CHANnel_N_, out System.String ecoupling)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			// A non-string element 0 throws InvalidCastException here rather than being converted.
			ecoupling = (System.String)_returns[0];
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:ECOupling
		/// </summary>
		public virtual void Query(Int32 CHANnel_N_, out System.String ecoupling)
		{
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			ecoupling = (System.String)_returns[0];
			return;
		}
	}
}
namespace SCPI.CHANnel.PROBe.EXTernal {
	/// <summary>Class for CHANnel&lt;N&gt;:PROBe:EXTernal </summary>
	public class EXTernalClass {
		/// <summary>
		/// Used by this node's own Command and Query and by its timeouts; the three child groups do
		/// not share it.
		/// </summary>
		IBehavior _behavior;
		
		/// <summary>
		/// Three child groups are held in fields, set once in the constructor, for the GAIN, OFFSet
		/// and UNITs paths under EXTernal.
		/// </summary>
		CHANnel.PROBe.EXTernal.GAIN.GAINClass _GAINField;
		
		CHANnel.PROBe.EXTernal.OFFSet.OFFSetClass _OFFSetField;
		
		CHANnel.PROBe.EXTernal.UNITs.UNITsClass _UNITsField;
		/// <summary>Group for N</summary>
		internal EXTernalClass(ISource rh) {
			// This node is resolved before its children, but a failure here does not stop them
			// from being built.
			try {
				_behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("CHANnel:PROBe:EXTernal")).Resource;
			}
			catch(NullReferenceException) {
			}
			
			// Each child gets the same source and resolves its own path. This GAIN is a separate
			// type from the GAIN group under PROBe.
			_GAINField = new CHANnel.PROBe.EXTernal.GAIN.GAINClass(rh);
			_OFFSetField = new CHANnel.PROBe.EXTernal.OFFSet.OFFSetClass(rh);
			_UNITsField = new CHANnel.PROBe.EXTernal.UNITs.UNITsClass(rh);
		}
		
		/// <summary>Command Timeout (in ms)</summary>
		public virtual int CommandTimeout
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
		/// <summary>Query Timeout (in ms)</summary>
		public virtual int QueryTimeout
		{
			get
			{
				return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}
		
		/// <summary>
		/// Group GAIN
		/// </summary>
		public virtual CHANnel.PROBe.EXTernal.GAIN.GAINClass GAIN {
			get {
				return this._GAINField;
			}
		}
		
		/// <summary>
		/// Group OFFSet
		/// </summary>
		public virtual CHANnel.PROBe.EXTernal.OFFSet.OFFSetClass OFFSet {
			get {
				return this._OFFSetField;
			}
		}
		
		/// <summary>
		/// Group UNITs
		/// </summary>
		public virtual CHANnel.PROBe.EXTernal.UNITs.UNITsClass UNITs {
			get {
				return this._UNITsField;
			}
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:EXTernal
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.Boolean boolean)
		{
			// A true/false flag can be given as bool, int or string. Each overload places the
			// value in slot 1 with its own boxed type, and the behavior has to accept all three.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = boolean;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:EXTernal
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, Int32 boolean)
		{
			// Command(1u, 1) binds here. The int goes in unchanged, so values other than 0 and 1
			// are passed through as well.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = boolean;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:EXTernal
		/// </summary>
		public virtual void Command(UInt32 CHANnel_N_, System.String boolean)
		{
			// Used for flag values given as text; the string is sent as-is.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = boolean;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:EXTernal
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.Boolean boolean)
		{
			// Command(1, true) binds here, because an int literal for the channel selects the
			// Int32 overloads.
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = boolean;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:EXTernal
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, Int32 boolean)
		{
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = boolean;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Set command for CHANnel&lt;N&gt;:PROBe:EXTernal
		/// </summary>
		public virtual void Command(Int32 CHANnel_N_, System.String boolean)
		{
			object[] _parameters = new object[2];
			_parameters[0] = CHANnel_N_;
			_parameters[1] = boolean;
			_behavior.Invoke((uint)0, _parameters);
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:EXTernal
		/// </summary>
		public virtual void Query(UInt32 CHANnel_N_, out System.Int32 external)
		{
			// The query returns the flag as an int, not a bool, even though Command accepts a
			// bool.
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			// The unbox requires a boxed Int32. A boxed bool or a string at element 0 throws
			// InvalidCastException, and a null throws NullReferenceException.
			external = (System.Int32)_returns[0];
			return;
		}
		/// <summary>
		/// Query command for CHANnel&lt;N&gt;:PROBe:EXTernal
		/// </summary>
		public virtual void Query(Int32 CHANnel_N_, out System.Int32 external)
		{
			// Same as the UInt32 query apart from the channel's boxed type; the result is cast the
			// same way.
			object[] _parameters = new object[1];
			_parameters[0] = CHANnel_N_;
			object[] _returns;
			_returns = _behavior.Invoke((uint)1, _parameters);
			external = (System.Int32)_returns[0];
			return;
		}
	}
}
}
