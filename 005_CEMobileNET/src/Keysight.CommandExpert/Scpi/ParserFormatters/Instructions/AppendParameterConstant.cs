/*
 * Writes a fixed constant parameter into the outgoing command, with a space before it if it is the
 * first parameter and the comma separator otherwise.
 */
using System.Linq;

namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class AppendParameterConstant : IInstruction
  {
    static byte[] _empty = new byte[0];
    static byte[] _default = new byte[] { (byte)',' };

    public AppendParameterConstant(string constant)
    {
      Constant = constant;
      Separator = _default;
    }

    public string Constant { get; private set; }
    public byte[] Separator { get; private set; }

    public void Execute(ExecutionContext context)
    {
      // The first parameter clears FirstParameter, so later parameters get the comma; two
      // constants A and B produce " A,B".
      if (!context.FirstParameter)
      {
        context.OutputStream.Append(Separator);
      }
      else
      {
        context.OutputStream.Append(' ');
        context.FirstParameter = false;
      }
      context.OutputStream.Append(Constant);
    }
  }
}
