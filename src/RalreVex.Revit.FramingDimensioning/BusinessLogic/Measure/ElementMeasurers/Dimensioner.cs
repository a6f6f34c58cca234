using Autodesk.Revit.DB;

namespace RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Создает размеры в документе с заданным типом размера.
/// </summary>
public class Dimensioner(Document doc)
{
   public DimensionType DimensionType { get; set; }

   public Dimension Create(View view, MeasurementBase measurement)
   {
      return doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
   }
}
