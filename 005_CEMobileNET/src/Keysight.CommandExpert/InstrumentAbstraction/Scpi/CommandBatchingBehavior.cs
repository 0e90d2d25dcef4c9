/*
 * Batching choices: off, batch, or batch and reduce.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public enum CommandBatchingBehavior
    {
        Off,
        Batch,
        BatchAndReduce
    }
}
