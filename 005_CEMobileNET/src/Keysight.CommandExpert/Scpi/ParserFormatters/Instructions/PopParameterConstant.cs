/*
 * Matches a fixed constant in the response byte for byte, after skipping spaces and, for a
 * parameter that is not first, the comma separator. Any mismatch throws FormatException.
 */
using System;

namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class PopParameterConstant : IInstruction
  {
    static readonly byte[] _empty = new byte[0];
    static readonly byte[] _default = new byte[] { (byte)',' };

    public PopParameterConstant(string constant)
    {
      Constant = constant;
      Separator = _default;
    }

    public string Constant { get; private set; }
    public byte[] Separator { get; private set; }

    public void Execute(ExecutionContext context)
    {
      context.InputStream.PopSpaces();

      int i;

      // This instruction never clears FirstParameter, so a constant read first leaves the next
      // parameter still treated as the first one.
      if (!context.FirstParameter)
      {
        for (i = 0; i < Separator.Length; i++)
        {
          if(context.InputStream.Read() != Separator[i])
          {
            throw new FormatException();
          }
        }
        context.InputStream.PopSpaces();
      }

      // Each byte read is compared to the constant's character code, so the constant "ON" needs
      // 'O' followed by 'N'.
      for(i = 0; i < Constant.Length; i++)
      {
        if(context.InputStream.Read() != Constant[i])
        {
          throw new FormatException();
        }
      }
    }
  }
}
