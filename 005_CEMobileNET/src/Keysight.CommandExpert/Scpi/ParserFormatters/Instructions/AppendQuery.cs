/*
 * Appends the '?' query marker to the outgoing command text.
 */
using System.Linq;

namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class AppendQuery : IInstruction
  {
    public AppendQuery()
    {
    }

    public void Execute(ExecutionContext context)
    {
      context.OutputStream.Append('?');
    }
  }
}
