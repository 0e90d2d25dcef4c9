using System;
using Keysight.CommandExpert.InstrumentAbstraction;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.DATA
{
	/// <summary>
	/// The WAVeform.DATA class is used to send data blocks.
	/// </summary>
	public class DATAClass{
	
		/// <summary>
		/// May be null if the constructor lookup failed. No member checks it before dereferencing.
		/// </summary>
		private IBehavior _behavior;
		
		internal DATAClass(ISource rh)
		{
			// A NullReferenceException raised during the node lookup is swallowed here, and
			// _behavior then stays null. The object is still built, but every timeout property and
			// every query or command on it will throw NullReferenceException on first use instead
			// of here.
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:DATA")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// Each timeout property indexes Syntaxes by the same position that the matching method
		/// passes to Invoke: 0 is QueryAsciiReal, 1 is QueryWORD and 2 is QueryBYTE. If the syntax
		/// order changes, both the property and the Invoke index must move together, or a timeout
		/// will apply to a different query.
		/// </summary>
		public  virtual int QueryAsciiRealTimeout
		{
			get
			{
				// The cast assumes the syntax entry implements IScpiBehaviorDescription. Any other
				// entry throws InvalidCastException.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}	
		public  virtual int QueryWORDTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}	
		public  virtual int QueryBYTETimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value;
			}
		}

		/// <summary>
		/// QueryAsciiReal is format :ASCii <block_header + block_data>
		/// </summary>
		public virtual void QueryAsciiReal(out double[] binaryBlockData)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// The first result element must be exactly a double[]. A null element passes the cast
			// and yields a null array, while any other type throws InvalidCastException. If Invoke
			// throws, the caller never sees binaryBlockData.
			binaryBlockData = (double[])r[0];
		}

		/// <summary>
		/// QueryWORD is format :WORD <block_header + block_data>
		/// </summary>
		public virtual void QueryWORD(out short[] binaryBlockData)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(1, args);
			// The first result element must be a short[] for this cast. A null element gives a
			// null array.
			binaryBlockData = (short[])r[0];
		}

		/// <summary>
		/// QueryBYTE is format :BYTE <block_header + block_data>
		/// </summary>
		public virtual void QueryBYTE(out byte[] binaryBlockData)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(2, args);
			// The first result element must be a byte[] for this cast. A null element gives a null
			// array.
			binaryBlockData = (byte[])r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.FORMat
{

	/// <summary>
	/// The WAVeform.FORMat class is used to format waveform data sent from the instrument
	/// over the remote interface.
	/// </summary>
	public class FORMatClass{
	
		private IBehavior _behavior;
		
		internal FORMatClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:FORMat")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// Index 0 is Command and index 1 is Query. The properties and the Invoke calls must keep
		/// that pairing.
		/// </summary>
		public  virtual int CommandTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}

		/// <summary>
		/// Command is format :ASCii|WORD|BYTE
		/// </summary>
		public virtual void Command(string value)
		{
			// Build up the argument list:
			object[] args = new object[]{value};
		
						// The value is forwarded without checking it against ASCii|WORD|BYTE.
						this._behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query is format :ASCii|WORD|BYTE
		/// </summary>
		public virtual void Query(out string value)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(1, args);
			// A null result element gives a null string.
			value = (string)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.POINts
{

	/// <summary>
	/// The WAVeform.POINts class is used to set and query the mode and quantity of waveform
	/// data points to return with the WAVeform:DATA? query.
	/// </summary>
	public class POINtsClass{
	
		private IBehavior _behavior;
		
		/// <summary>
		/// Never null after construction, because it is assigned unconditionally in the
		/// constructor.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.POINts.MODE.MODEClass _MODEField;
		
		internal POINtsClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:POINts")).Resource;
			} catch (NullReferenceException) {}
		
			// Built outside the try, so MODE exists even when this node's own lookup failed. It
			// does its own lookup against the same rh and can fail independently.
			this._MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.POINts.MODE.MODEClass(rh);
		}

	
		/// <summary>
		/// Syntax order for this node: 0 is CommandPointsMode, 1 is CommandPoints and 2 is Query1.
		/// The three timeout properties follow that order.
		/// </summary>
		public  virtual int CommandPointsModeTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}	
		public  virtual int CommandPointsTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}	
		public  virtual int Query1Timeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value;
			}
		}	
		public  virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.POINts.MODE.MODEClass MODE
		{
			get
			{
				return this._MODEField;
			}
		}

		/// <summary>
		/// CommandPointsMode is format :RAW|MAXimum|NORMal
		/// </summary>
		public virtual void CommandPointsMode(string pointsMode)
		{
			// Build up the argument list:
			object[] args = new object[]{pointsMode};
		
						// Shares syntax 0 with the object overload. A string argument binds to
						// this overload rather than the object one.
						this._behavior.Invoke(0, args);
		}

		/// <summary>
		/// CommandPointsMode is format :RAW|MAXimum|NORMal
		/// </summary>
		public virtual void CommandPointsMode(object pointsMode = null)
		{
			// Build up the argument list:
			object pointsMode_mapped = pointsMode; if (pointsMode == System.DBNull.Value) { pointsMode_mapped = null; }
			// DBNull.Value and the default null both reach Invoke as a null argument. Any other
			// object is passed on unchanged with no check against RAW|MAXimum|NORMal.
			object[] args = new object[]{pointsMode_mapped};
		
						this._behavior.Invoke(0, args);
			}

		/// <summary>
		/// CommandPoints is format &lt;integer&gt;
		/// </summary>
		public virtual void CommandPoints(int points)
		{
			// Build up the argument list:
			object[] args = new object[]{points};
		
						// Both CommandPoints overloads use syntax 1. This one passes a boxed int.
						this._behavior.Invoke(1, args);
		}

		/// <summary>
		/// CommandPoints is format &lt;integer&gt;
		/// </summary>
		public virtual void CommandPoints(string points)
		{
			// Build up the argument list:
			object[] args = new object[]{points};
		
						// The string is forwarded unparsed, so a non-integer reaches Invoke as is.
						this._behavior.Invoke(1, args);
			}

		/// <summary>
		/// Query1 is format &lt;integer&gt;
		/// </summary>
		public virtual void Query1(out int points)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(2, args);
			// This unboxes, so r[0] must be a boxed int exactly. A boxed long or double throws
			// InvalidCastException, and a null element throws NullReferenceException.
			points = (int)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.POINts.MODE
{

	/// <summary>
	/// The WAVeform:POINts:MODE command sets the data acquisition mode for the display
	/// data (see WAVeform:DATA ?).
	/// </summary>
	public class MODEClass{
	
		private IBehavior _behavior;
		
		internal MODEClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:POINts:MODE")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// Index 0 is Command and index 1 is Query, matching the Invoke calls below.
		/// </summary>
		public  virtual int CommandTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}

		/// <summary>
		/// Command is format :RAW|MAXimum|NORMal
		/// </summary>
		public virtual void Command(string points_mode)
		{
			// Build up the argument list:
			object[] args = new object[]{points_mode};
		
						// The mode string is forwarded without checking it against
						// RAW|MAXimum|NORMal.
						this._behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query is format :RAW|MAXimum|NORMal
		/// </summary>
		public virtual void Query(out string points_mode)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(1, args);
			// A null result element gives a null string.
			points_mode = (string)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.PREamble
{

	/// <summary>
	/// The WAVeform.PREamble class is used to read the settings you can query using
	/// the WAVeform:PREamble? query.
	/// </summary>
	public class PREambleClass{
	
		private IBehavior _behavior;
		
		internal PREambleClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:PREamble")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// This node has a single syntax, so index 0 is the only valid one here.
		/// </summary>
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format format, type, points, count, xincrement, xorigin, xreference, yincrement, yorigin, yreference
		/// </summary>
		public virtual void Query(out int format, out int type, out int points, out int count, out double xincrement, out double xorigin, out int xreference, out double yincrement, out double yorigin, out int yreference)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// The result positions are fixed and follow the out parameter order. Positions 0-3, 6
			// and 9 must be boxed ints, and 4, 5, 7 and 8 must be boxed doubles. A mismatched type
			// throws InvalidCastException, and fewer than ten elements throws
			// IndexOutOfRangeException. Either way the caller receives none of the values.
			format = (int)r[0];
						type = (int)r[1];
						points = (int)r[2];
						count = (int)r[3];
						xincrement = (double)r[4];
						xorigin = (double)r[5];
						// xreference is read as int, unlike the double x increment and origin
						// around it.
						xreference = (int)r[6];
						yincrement = (double)r[7];
						yorigin = (double)r[8];
						// yreference is likewise read as int, not double.
						yreference = (int)r[9];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented
{

	/// <summary>
	/// The WAVeform:SEGMented class query the information of captured segmented memories.
	/// </summary>
	public class SEGMentedClass{
	
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented.COUNt.COUNtClass _COUNtField;
		
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented.TTAG.TTAGClass _TTAGField;
		
		/// <summary>
		/// This node has no behavior of its own, only the COUNt and TTAG children. Both are built
		/// from the same rh, and each one swallows its own lookup failure.
		/// </summary>
		internal SEGMentedClass(ISource rh)
		{
		
			// Built unconditionally; a failed lookup shows up only when COUNt is used.
			this._COUNtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented.COUNt.COUNtClass(rh);
		
			// Built unconditionally; a failed lookup shows up only when TTAG is used.
			this._TTAGField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented.TTAG.TTAGClass(rh);
		}

	
		public  virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented.COUNt.COUNtClass COUNt
		{
			get
			{
				return this._COUNtField;
			}
		}	
		public  virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented.TTAG.TTAGClass TTAG
		{
			get
			{
				return this._TTAGField;
			}
		}
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented.COUNt
{

	/// <summary>
	/// The WAVeform:SEGMented:COUNt? query reads the number of segments. This value is the
	/// number of segments captured in the memory.
	/// </summary>
	public class COUNtClass{
	
		private IBehavior _behavior;
		
		internal COUNtClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:SEGMented:COUNt")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// This node has a single syntax at index 0, used by Query.
		/// </summary>
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format &lt;integer&gt;
		/// </summary>
		public virtual void Query(out int count)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// Unboxes, so r[0] must be a boxed int. Null throws NullReferenceException.
			count = (int)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SEGMented.TTAG
{

	/// <summary>
	/// The WAVeform:SEGMented:TTAG? query reads the time the trigger occurred.
	/// </summary>
	public class TTAGClass{
	
		private IBehavior _behavior;
		
		internal TTAGClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:SEGMented:TTAG")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// This node has a single syntax at index 0, used by Query.
		/// </summary>
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format value
		/// </summary>
		public virtual void Query(out double time_tag)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// Unboxes, so r[0] must be a boxed double. A boxed float or int throws
			// InvalidCastException.
			time_tag = (double)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SOURce
{

	/// <summary>
	/// The WAVeform:SOURce class is used to select the channel (or function or RAM) to
	/// transfer.
	/// </summary>
	public class SOURceClass{
	
		private IBehavior _behavior;
		
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SOURce.SUBSource.SUBSourceClass _SUBSourceField;
		
		internal SOURceClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:SOURce")).Resource;
			} catch (NullReferenceException) {}
		
			// Built outside the try, so SUBSource exists even if this node's lookup failed. It
			// runs its own lookup against the same rh.
			this._SUBSourceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SOURce.SUBSource.SUBSourceClass(rh);
		}

	
		/// <summary>
		/// Index 0 is Command and index 1 is Query, matching the Invoke calls below.
		/// </summary>
		public  virtual int CommandTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}	
		public  virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SOURce.SUBSource.SUBSourceClass SUBSource
		{
			get
			{
				return this._SUBSourceField;
			}
		}

		/// <summary>
		/// Command is format CHANnel&lt;n&gt;|FUNCtion&lt;m&gt;|WMEMory&lt;r&gt;|
		/// SBUS&lt;n&gt;:ALL|PATTerns|SERial|PARallel|AUDio|
		/// CAN|DUART|FLEXray|I2S|IIC|IIC1|IIC2|LIN|LPATtern|PSEQuence|PSP|SENSor|SPI|SPORt|UART
		/// </summary>
		public virtual void Command(string source)
		{
			// Build up the argument list:
			object[] args = new object[]{source};
		
						// The source string is forwarded without checking it against the listed
						// keywords.
						this._behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query is format CHANnel&lt;n&gt;|FUNCtion&lt;m&gt;|WMEMory&lt;r&gt;|
		/// SBUS&lt;n&gt;:ALL|PATTerns|SERial|PARallel|AUDio|
		/// CAN|DUART|FLEXray|I2S|IIC|IIC1|IIC2|LIN|LPATtern|PSEQuence|PSP|SENSor|SPI|SPORt|UART
		/// </summary>
		public virtual void Query(out string source)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(1, args);
			// A null result element yields a null string. A non-string element throws
			// InvalidCastException.
			source = (string)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.SOURce.SUBSource
{

	/// <summary>
	/// The WAVeform:SOURce:SUBSource class is used to specify the source protocol for
	/// waveform data when the source has multiple protocol.
	/// </summary>
	public class SUBSourceClass{
	
		private IBehavior _behavior;
		
		internal SUBSourceClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:SOURce:SUBSource")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// Index 0 is Command and index 1 is Query, matching the Invoke calls below.
		/// </summary>
		public  virtual int CommandTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}

		/// <summary>
		/// Command is format ALL|PARallel|SERial|TEMPerature|AUDio|FLEXray|ROW0|...|ROW15|COL0|...|COL15|
		/// BIT&lt;n&gt;|DMX|HPRedicted|I2S|IIC&lt;m&gt;|MANChester|MEASured|SMBus|SPI|SPORt|TSDAta|UART|UNRecognized
		/// </summary>
		public virtual void Command(string subsource)
		{
			// Build up the argument list:
			object[] args = new object[]{subsource};
		
						// The subsource string is forwarded without validation.
						this._behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query is format ALL|PARallel|SERial|TEMPerature|AUDio|FLEXray|ROW0|...|ROW15|COL0|...|COL15|
		/// BIT&lt;n&gt;|DMX|HPRedicted|I2S|IIC&lt;m&gt;|MANChester|MEASured|SMBus|SPI|SPORt|TSDAta|UART|UNRecognized
		/// </summary>
		public virtual void Query(out string subsource)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(1, args);
			subsource = (string)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.TYPE
{

	/// <summary>
	/// The WAVeform:TYPE? query reads the acquisition type. The source is specified with
	/// the WAVeform:SOURce command.
	/// </summary>
	public class TYPEClass{
	
		private IBehavior _behavior;
		
		internal TYPEClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:TYPE")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// This node has a single syntax at index 0, used by Query.
		/// </summary>
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format NORMal|PEAK|AVERage|UNKNown
		/// </summary>
		public virtual void Query(out string mode)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						// A null result element gives a null string. A non-string element throws
						// InvalidCastException.
						object[] r = this._behavior.Invoke(0, args);
			mode = (string)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.UNSigned
{

	/// <summary>
	/// The WAVeform:UNSigned command sets the numeric presentation of waveform data returned
	/// with the WAVeform:DATA? query. Waveform data is available in either signed or unsigned.
	/// </summary>
	public class UNSignedClass{
	
		private IBehavior _behavior;
		
		internal UNSignedClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:UNSigned")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// Index 0 serves all three Command overloads, and index 1 serves Query.
		/// </summary>
		public  virtual int CommandTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}

		/// <summary>
		/// Command is format &lt;boolean&gt;|ON|OFF|1|0
		/// </summary>
		public virtual void Command(bool unsigned)
		{
			// Build up the argument list:
			object[] args = new object[]{unsigned};
		
						// All three Command overloads use syntax 0. The boxed bool, int or string
						// is handed to Invoke with its own runtime type, so Invoke sees a
						// different argument type per overload.
						this._behavior.Invoke(0, args);
		}

		/// <summary>
		/// Command is format &lt;boolean&gt;|ON|OFF|1|0
		/// </summary>
		public virtual void Command(int unsigned)
		{
			// Build up the argument list:
			object[] args = new object[]{unsigned};
		
						// The int is not range-checked here, so values other than 0 and 1 reach
						// Invoke unchanged.
						this._behavior.Invoke(0, args);
			}

		/// <summary>
		/// Command is format &lt;boolean&gt;|ON|OFF|1|0 (String)
		/// </summary>
		public virtual void Command(string unsigned)
		{
			// Build up the argument list:
			object[] args = new object[]{unsigned};
		
						// The string is forwarded unchanged; ON, OFF, 1 and 0 are not checked
						// here.
						this._behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query is format 0|1|OFF|ON
		/// </summary>
		public virtual void Query(out bool unsigned)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(1, args);
			// Unboxes, so r[0] must be a boxed bool. A boxed int or a string throws
			// InvalidCastException, and null throws NullReferenceException.
			unsigned = (bool)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.VIEW
{

	/// <summary>
	/// The WAVeform:VIEW class is used to specify the data to be output in subsequent
	/// waveform output commands.
	/// </summary>
	public class VIEWClass{
	
		private IBehavior _behavior;
		
		internal VIEWClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:VIEW")).Resource;
			} catch (NullReferenceException) {}
		}

	
		/// <summary>
		/// Index 0 is Command and index 1 is Query, matching the Invoke calls below.
		/// </summary>
		public  virtual int CommandTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
			}
		}

		/// <summary>
		/// Command is format MAIN|WINDow
		/// </summary>
		public virtual void Command(string view)
		{
			// Build up the argument list:
			object[] args = new object[]{view};
		
						// The view string is forwarded without checking it against MAIN|WINDow.
						this._behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query is format MAIN|WINDow
		/// </summary>
		public virtual void Query(out string view)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(1, args);
			// A null result element gives a null string.
			view = (string)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XINCrement
{

	/// <summary>
	/// The WAVeform:XINCrement? query reads the X interval for the selected waveform type.
	/// The X interval is the interval value between time positions at which points are
	/// sampled.
	/// </summary>
	public class XINCrementClass{
	
		private IBehavior _behavior;
		
		internal XINCrementClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:XINCrement")).Resource;
			} catch (NullReferenceException) {}
		}

	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format value
		/// </summary>
		public virtual void Query(out double value)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// Unboxes, so r[0] must be a boxed double exactly.
			value = (double)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XORigin
{

	/// <summary>
	/// The WAVeform:XORigin? query reads the x-axis origin value of the selected waveform.
	/// </summary>
	public class XORiginClass{
	
		private IBehavior _behavior;
		
		internal XORiginClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:XORigin")).Resource;
			} catch (NullReferenceException) {}
		}

	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format value
		/// </summary>
		public virtual void Query(out double value)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// Unboxes, so r[0] must be a boxed double exactly.
			value = (double)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XREFerence
{

	/// <summary>
	/// The WAVeform:XREFerence? query reads the x-axis reference value of the selected
	/// waveform.
	/// </summary>
	public class XREFerenceClass{
	
		private IBehavior _behavior;
		
		internal XREFerenceClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:XREFerence")).Resource;
			} catch (NullReferenceException) {}
		}

	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format value
		/// </summary>
		public virtual void Query(out int value)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// Read as int, unlike the double X increment and origin, so r[0] must be a boxed int.
			value = (int)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YINCrement
{

	/// <summary>
	/// The WAVeform:YINCrement? query reads the y increment value of the selected waveform.
	/// </summary>
	public class YINCrementClass{
	
		private IBehavior _behavior;
		
		internal YINCrementClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:YINCrement")).Resource;
			} catch (NullReferenceException) {}
		}

	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format value
		/// </summary>
		public virtual void Query(out double value)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// Unboxes, so r[0] must be a boxed double exactly.
			value = (double)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YORigin
{

	/// <summary>
	/// The WAVeform:YORigin query reads the y-axis origin value of the selected waveform.
	/// </summary>
	public class YORiginClass{
	
		private IBehavior _behavior;
		
		internal YORiginClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:YORigin")).Resource;
			} catch (NullReferenceException) {}
		}

	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format value
		/// </summary>
		public virtual void Query(out double value)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// Unboxes, so r[0] must be a boxed double exactly.
			value = (double)r[0];
		}
		
	}
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YREFerence
{

	/// <summary>
	/// The WAVeform:YREFerence? query reads the y-axis reference value of the selected
	/// waveform.
	/// </summary>
	public class YREFerenceClass{
	
		private IBehavior _behavior;
		
		internal YREFerenceClass(ISource rh)
		{
			try {
							this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WAVeform:YREFerence")).Resource;
			} catch (NullReferenceException) {}
		}

	
		public  virtual int QueryTimeout
		{
			get
			{
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
			}
			set
			{
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
			}
		}

		/// <summary>
		/// Query is format value
		/// </summary>
		public virtual void Query(out int value)
		{
			// Build up the argument list:
			object[] args = new object[]{};
		
						object[] r = this._behavior.Invoke(0, args);
			// Read as int, unlike the double Y increment and origin, so r[0] must be a boxed int.
			value = (int)r[0];
		}
		
	}
}
