/*
 * An instruction that appends its fixed Constant text to the output stream when executed,
 * unaffected by connection settings or context flags.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
    public class AppendConstant : IInstruction
    {
        public AppendConstant(string constant)
        {
            Constant = constant;
        }

        public string Constant
        {
            get;
            private set;
        }

        public void Execute(ExecutionContext context)
        {
            context.OutputStream.Append(Constant);
        }
    }
}
