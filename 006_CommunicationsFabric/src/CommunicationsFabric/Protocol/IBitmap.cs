namespace Keysight.TelleTra.AppLibrary {
    //***************************************************************************
    /// <summary>
    /// A cross-platform class that represents an image.
    /// </summary>
    public abstract class IBitmap {
    }
}
