/*
 * Holds an optional ErrorQuery for a model item and passes it to child enumeration when it is set.
 */
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class ErrorHandling : IdfModelItem
	{
		public const string ErrorQueryProperty = "ErrorQuery";

		private ErrorQuery _errorQuery;

		public ErrorHandling()
		{
		}

		public ErrorQuery ErrorQuery
		{
			get
			{
				return _errorQuery;
			}
			set
			{
				SetProperty(ErrorQueryProperty, ref _errorQuery, value);
			}
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);
			// Nothing is added when no error query is set.
			if (ErrorQuery != null)
				items.Add(ErrorQuery);
		}
	}
}
