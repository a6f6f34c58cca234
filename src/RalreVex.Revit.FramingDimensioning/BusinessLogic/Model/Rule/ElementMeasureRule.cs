using Autodesk.Revit.DB;

namespace RalreVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// Правило измерения элемента: тип размера, которым он измеряется.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
