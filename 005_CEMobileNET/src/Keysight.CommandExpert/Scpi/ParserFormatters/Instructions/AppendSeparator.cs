/*
 * Appends ';' between commands and resets FirstParameter and Reduced, so the next command starts
 * fresh.
 */
using System.Linq;

namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class AppendSeparator: IInstruction
  {
    public AppendSeparator()
    {
    }

    public void Execute(ExecutionContext context)
    {
      context.OutputStream.Append(';');
      context.FirstParameter = true;
      context.Reduced = false;
    }
  }
}
