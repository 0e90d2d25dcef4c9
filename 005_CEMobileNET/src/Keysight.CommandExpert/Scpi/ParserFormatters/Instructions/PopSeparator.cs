/*
 * Consumes the ';' that separates two responses in the input.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class PopSeparator: IInstruction
  {
    public PopSeparator()
    {
    }

    public void Execute(ExecutionContext context)
    {
      context.InputStream.Pop(';');
    }
  }
}
