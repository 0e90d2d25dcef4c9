/*
 * An instruction that ends the message being built by appending a newline to the output stream.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
    public class AppendEnd : IInstruction
    {
        public AppendEnd()
        {
        }

        public void Execute(ExecutionContext context)
        {
            context.OutputStream.Append('\n');
        }
    }
}
