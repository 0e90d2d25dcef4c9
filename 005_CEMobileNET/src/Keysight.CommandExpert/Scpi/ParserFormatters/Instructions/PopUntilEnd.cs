/*
 * Discards input bytes up to and including the next line feed.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class PopUntilEnd : IInstruction
  {
    public PopUntilEnd()
    {
    }

    public void Execute(ExecutionContext context)
    {
      while (context.InputStream.Read() != '\n')
        ;
    }
  }
}
