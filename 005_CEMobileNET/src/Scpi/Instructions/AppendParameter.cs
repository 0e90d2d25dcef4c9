/*
 * Writes one command parameter. DoExecute takes the next value from context.Values: null is
 * skipped when the parameter is Optional and rejected otherwise. Any other value is preceded by a
 * space if it is the first parameter, or by Separator (a comma) if not, and is then formatted into
 * the output stream by ParserFormatter. If formatting fails, the output position returns to where
 * this parameter began. The constructor marks the instruction binary when the formatter, or any
 * formatter nested in a GroupParserFormatter, is an IBinaryParserFormatter.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
    #region USING DIRECTIVES...

    using ParserFormatters;

    #endregion

    public class AppendParameter : ParameterInstruction
    {
        static private byte[] _empty = new byte[0];
        static private byte[] _default = new byte[] { (byte)',' };

        public AppendParameter(IParserFormatter parserFormatter)
            : this(parserFormatter, null)
        {
        }

        public AppendParameter(IParserFormatter parserFormatter, string name)
            : base(name)
        {
            Separator = _default;
            ParserFormatter = parserFormatter;

            // Is this instruction a binary instruction?
            SetBinary(parserFormatter);
        }

        public byte[] Separator { get; private set; }

        private bool _binary = false;

        public IParserFormatter ParserFormatter
        {
            get;
            private set;
        }

        protected override void DoExecute(ExecutionContext context)
        {
            if (context.Values.Count == 0)
            {
                throw new System.FormatException("Not enough parameters specified for SCPI command.");
            }

            object value = context.Values.Dequeue();

            if (value == null)
            {
                if (Optional)
                {
                    return;
                }
                else
                {
                    throw new System.FormatException("null was specified for a non-optional parameter.");
                }
            }

            // Saved so a failed format can back out the separator and any partial output.
            long pos = context.OutputStream.Position;

            if (!context.FirstParameter)
            {
                context.OutputStream.Append(this.Separator);
            }
            else
            {
                context.OutputStream.Append(' ');
            }

            if (!this.ParserFormatter.TryFormat(context.OutputStream, value))
            {
                context.OutputStream.Position = pos;
                throw new System.FormatException("unable to format SCPI parameter");
            }

            // Set only on success, so a rejected or skipped parameter leaves the next one still
            // counted as the first.
            context.FirstParameter = false;
        }

        private void SetBinary(IParserFormatter pf)
        {
            // Determine if the instruction is binary
            if (pf is IBinaryParserFormatter)
            {
                _binary = true;
            }

            // Recurses into group members at any depth; once set, the flag is never cleared by
            // later members.
            if (pf is GroupParserFormatter)
            {
                var parserFormatters = ((GroupParserFormatter)pf).ParserFormatters;

                foreach (var parserFormatter in parserFormatters)
                {
                    SetBinary(parserFormatter);
                }
            }
        }
    }
}
