using System;
using System.Collections.Generic;
using System.Collections;

namespace Keysight.TelleTra.AppLibrary
{
	/// <summary>
	/// Event data carrying a list of parameters together with a handled flag for each of them.
	/// </summary>
	public class ParameterListEventArgs : EventArgs
	{
		public IList<Parameter> Parameters { get; private set; }

		public IList<bool> ParametersHandled { get; private set; }

		internal ParameterListEventArgs(IList<Parameter> parameterList)
		{
			Parameters = parameterList;
			// Flags are index-aligned with Parameters and all start false. A null list throws here
			// on Count.
			ParametersHandled = new List<bool>(parameterList.Count);
			for (int i = 0; i < parameterList.Count; i++)
			{
				ParametersHandled.Add(false);
			}
		}
	}
}
