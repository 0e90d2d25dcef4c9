/*
 * Consumes trailing spaces and then the line-feed terminator of the response.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class PopEnd : IInstruction
  {
    public PopEnd()
    {
    }

    public void Execute(ExecutionContext context)
    {
      context.InputStream.PopSpaces();
      context.InputStream.Pop('\n');
    }
  }
}
