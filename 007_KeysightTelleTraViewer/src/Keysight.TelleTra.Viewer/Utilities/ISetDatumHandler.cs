namespace Keysight.TelleTra.Viewer
{
    // A model whose bindings KfMApp hands a DatumHandler.
    public interface ISetDatumHandler
    {
        void SetDatumHandler(DatumHandler datumHandler);
    }
}
