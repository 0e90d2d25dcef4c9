namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.UART.DATA
{
	using System;
	
	using Keysight.CommandExpert.InstrumentAbstraction; //ISource
	using Keysight.CommandExpert.InstrumentAbstraction.Scpi; //IScpiBehaviorDescription
    

	
    
	/// <summary>
	/// Wraps SEARch:SERial:UART:DATA. Syntaxes 0 and 1 are the int and string commands and syntax 2
	/// is the query. Each timeout property uses the same index as its method.
	/// </summary>
	public class DATAClass
    {
        
        private IBehavior _behavior;

        internal DATAClass(ISource rh)
        {
            try
            {
                // A NullReferenceException from the lookup is swallowed, which leaves _behavior
                // null, so every member below throws.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SEARch:SERial:UART:DATA")).Resource;
            }
            catch(NullReferenceException)
            {
            }
        }
        
        /// <summary>
		/// Gets or sets the command timeout.
		/// </summary>
		/// <value>An integer value that specifies the command timeout.</value>
		public virtual System.Int32 Command1Timeout
		{
			get { return (_behavior.Syntaxes[0] as IScpiBehaviorDescription).Timeout; }
			set { (_behavior.Syntaxes[0] as IScpiBehaviorDescription).Timeout = value; }
		}
        
        /// <summary>
		/// Gets or sets the command timeout.
		/// </summary>
		/// <value>An integer value that specifies the command timeout.</value>
		public virtual System.Int32 Command2Timeout
		{
			get { return (_behavior.Syntaxes[1] as IScpiBehaviorDescription).Timeout; }
			set { (_behavior.Syntaxes[1] as IScpiBehaviorDescription).Timeout = value; }
		}
        
        /// <summary>
		/// Gets or sets the query timeout.
		/// </summary>
		/// <value>An integer value that specifies the query timeout.</value>
		public virtual System.Int32 Query3Timeout
		{
			get { return (_behavior.Syntaxes[2] as IScpiBehaviorDescription).Timeout; }
			set { (_behavior.Syntaxes[2] as IScpiBehaviorDescription).Timeout = value; }
		}
        
        /// <remarks>DecimalMax=255 DecimalMin=0 HexadecimalMax=FF HexadecimalMin=0 OctalMax=377 OctalMin=0 Actual=DEC</remarks>
        public virtual void Command1(int value)
        {
			// The int is passed on as is. The 0 to 255 range in the remarks is one range written
			// three ways (255 = FF hex = 377 octal), and nothing here checks it.
			object[] args = { value };
			_behavior.Invoke(0, args);
        }
        
        /// <remarks>ASCII</remarks>
        public virtual void Command2(string value)
        {
			object[] args = { value };
			_behavior.Invoke(1, args);
        }
        
        public virtual void Query3(out int value)
        {
			object[] args = new object[] {  };
			object[] result = _behavior.Invoke(2, args);
			// result[0] must be a boxed int, or unboxing throws InvalidCastException.
			value = (int)result[0];
        }
    }
}
