namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.PATTern.DATA.LENGth
{
	using System;
	
	using Keysight.CommandExpert.InstrumentAbstraction; //ISource
	using Keysight.CommandExpert.InstrumentAbstraction.Scpi; //IScpiBehaviorDescription
    

	
    
	/// <summary>
	/// Wraps SEARch:SERial:LIN:PATTern:DATA:LENGth. Syntax 0 is the command and syntax 1 the query,
	/// matching the two timeout properties.
	/// </summary>
	public class LENGthClass
    {
        
        private IBehavior _behavior;

        internal LENGthClass(ISource rh)
        {
            try
            {
                // A NullReferenceException from the lookup is swallowed, which leaves _behavior
                // null, so every member below throws.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SEARch:SERial:LIN:PATTern:DATA:LENGth")).Resource;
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
        
		public virtual void Command(int length)
        {
			object[] args = { length };
			_behavior.Invoke(0, args);
        }
        
		/// <summary>
		/// Both Command overloads go to syntax 0. Only the type of the boxed argument handed to
		/// Invoke differs.
		/// </summary>
		public virtual void Command(string length)
        {
			object[] args = { length };
			_behavior.Invoke(0, args);
        }
        
        public virtual void Query(out int length)
        {
			object[] args = new object[] {  };
			object[] result = _behavior.Invoke(1, args);
			// result[0] must be a boxed int, or unboxing throws InvalidCastException.
			length = (int)result[0];
        }
    }
}
