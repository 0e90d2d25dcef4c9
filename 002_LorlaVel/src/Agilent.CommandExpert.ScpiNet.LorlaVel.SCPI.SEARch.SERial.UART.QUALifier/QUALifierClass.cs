namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.UART.QUALifier
{
	using System;
	
	using Keysight.CommandExpert.InstrumentAbstraction; //ISource
	using Keysight.CommandExpert.InstrumentAbstraction.Scpi; //IScpiBehaviorDescription
    

	
    
	/// <summary>
	/// Wraps SEARch:SERial:UART:QUALifier. Syntax 0 sets the keyword and syntax 1 reads it back.
	/// The timeout properties must keep the same indices as Command and Query.
	/// </summary>
	public class QUALifierClass
    {
        
        private IBehavior _behavior;

        internal QUALifierClass(ISource rh)
        {
            try
            {
                // A NullReferenceException here is swallowed, which leaves _behavior null, so
                // later calls throw.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SEARch:SERial:UART:QUALifier")).Resource;
            }
            catch(NullReferenceException)
            {
            }
        }
        
        /// <summary>
		/// Gets or sets the command timeout.
		/// </summary>
		/// <value>An integer value that specifies the command timeout.</value>
		public virtual System.Int32 CommandTimeout
		{
			get { return (_behavior.Syntaxes[0] as IScpiBehaviorDescription).Timeout; }
			set { (_behavior.Syntaxes[0] as IScpiBehaviorDescription).Timeout = value; }
		}
        
        /// <summary>
		/// Gets or sets the query timeout.
		/// </summary>
		/// <value>An integer value that specifies the query timeout.</value>
		public virtual System.Int32 QueryTimeout
		{
			get { return (_behavior.Syntaxes[1] as IScpiBehaviorDescription).Timeout; }
			set { (_behavior.Syntaxes[1] as IScpiBehaviorDescription).Timeout = value; }
		}
        
        /// <remarks>Keyword</remarks>
        public virtual void Command(string value)
        {
			object[] args = { value };
			_behavior.Invoke(0, args);
        }
        
        /// <remarks>Keyword</remarks>
        public virtual void Query(out string value)
        {
			object[] args = new object[] {  };
			object[] result = _behavior.Invoke(1, args);
			// The query takes no arguments. result[0] must be a string or null, or the cast throws
			// InvalidCastException.
			value = (string)result[0];
        }
    }
}
