namespace RalreVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// The smart detail rule that an intersections finder works for.
    /// </summary>
    public class SDRule
    {
    }
}
