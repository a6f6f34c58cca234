namespace RalreVex.BimCore.Enums
{
    /// <summary>
    /// Where a parameter comes from.
    /// </summary>
    public enum ParameterSource
    {
        None,
        BuiltIn
    }
}
