/*
 * Sets the context's Reduced flag, which AppendSeparator clears for the next command.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class SetReduced : IInstruction
  {
    public SetReduced()
    {
    }

    public void Execute(ExecutionContext context)
    {
      context.Reduced = true;
    }
  }
}
