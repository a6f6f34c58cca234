namespace RalreVex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The machine command of a CncCommandInfo.
    /// </summary>
    public enum CncCommand
    {
        None
    }
}
