using System.Collections.Generic;
using RalreVex.Common.ValueProviders.Interfaces;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Измеряет линию расположения элемента между ее концами.
/// </summary>
public class ElementMeasurerGeneric
{
   private UIDocument _uiDoc;

   private IProvider<View> _viewProvider;

   public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
   {
   }

   public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
   {
      _uiDoc = uiDoc;
      _viewProvider = viewProvider;
      Dimensioner = new Dimensioner(uiDoc.Document);
   }

   public Dimensioner Dimensioner { get; }

   /// <summary>
   /// Размеры, созданные на данном виде, иначе на виде провайдера, иначе на активном виде; пусто
   /// для элемента без линии расположения.
   /// </summary>
   public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
   {
      var result = new List<Dimension>();
      if (element.Location is LocationCurve { Curve: Line line })
      {
         var measurement = new MeasurementBase { MeasureLine = line };
         measurement.References.Append(line.GetEndPointReference(0));
         measurement.References.Append(line.GetEndPointReference(1));
         result.Add(Dimensioner.Create(view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView, measurement));
      }
      return result;
   }
}
