/*
 * Execute does nothing, so this step consumes no input and changes no state.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class PopSuffix : IInstruction
  {
    public PopSuffix()
    {
    }

    public void Execute(ExecutionContext context)
    {

    }
  }
}
