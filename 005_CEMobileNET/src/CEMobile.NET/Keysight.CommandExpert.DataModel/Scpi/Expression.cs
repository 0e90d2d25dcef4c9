/*
 * A SCPI format that stores an ExpressionType value and reports the FormatName "Expression".
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class Expression : ScpiFormat
	{
		public const string Name = "Expression";
		public const string ExpressionTypeProperty = "ExpressionType";

		private ExpressionType _expressionType;

		public Expression()
		{
		}

		public ExpressionType ExpressionType
		{
			get
			{
				return _expressionType;
			}
			set
			{
				SetProperty(ExpressionTypeProperty, ref _expressionType, value);
			}
		}

		public override string FormatName
		{
			get
			{
				return Name;
			}
		}
	}
}
