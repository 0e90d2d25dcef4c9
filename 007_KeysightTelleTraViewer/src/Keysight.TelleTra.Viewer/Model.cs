/*
 * Assembly-level attribute, allowed many times, tying a view type to one or more component names;
 * IsDefault and IsPlainObject start false and can be set as named arguments.
 */
using System;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer
{
	[AttributeUsage(
		AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class KfComponentAttribute : Attribute
	{     
		public KfComponentAttribute(
			Type viewType, params string[] names)
		{
            IsDefault = false;
            IsPlainObject = false;
			ViewType = viewType;
			Names = names;
		}
        
		public string[] Names { get;  private set; }
		        
		public Type ViewType { get; private set; }

		public bool IsDefault { get; set; }

		public bool IsPlainObject { get; set; }
	}
}
