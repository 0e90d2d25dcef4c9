/*
 * Base for parameter instructions: Execute and ExecuteAscii forward to overridable hooks that do
 * nothing unless a subclass overrides them.
 */
namespace Keysight.CommandExpert.Scpi.Instructions
{
  public class ParameterInstruction : IInstruction
  {
    public ParameterInstruction(string name)
    {
      Name = name;
    }

    public string Name { get; set; }

    /// <summary>
    /// Optional lets subclasses such as PopParameter skip a missing value instead of throwing.
    /// </summary>
    public bool Optional { get; set; }

    public void Execute(ExecutionContext context)
    {
      DoExecute(context);
    }

    public void ExecuteAscii(ExecutionContext context)
    {
      DoExecuteAscii(context);
    }

    protected virtual void DoExecute(ExecutionContext context)
    {

    }

    protected virtual void DoExecuteAscii(ExecutionContext context)
    {

    }
  }
}
