/*
 * None is first, so zero and an unset field both mean None.
 */
namespace RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        None,
        Sloped
    }
}
