using System.Collections.Generic;
using RalreVex.Common.ValueProviders.Implementations;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RalreVex.Revit.FramingDimensioning.DataAccess.Repositories;
using RalreVex.ElementExtentions;
using Autodesk.Revit.DB;

namespace RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Основной класс измерения элементов.
/// </summary>
public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
{
   /// <summary>
   /// Дескриптор документа, к какому относится обрабатывемый элемент.
   /// </summary>
   private DocumentContainer _docH;

   /// <summary>
   /// Правило измерения. Нужно для создания измерителя.
   /// </summary>
   private ElementMeasureRule _measurementRule;

   /// <summary>
   /// Провайдер типа размера. Нужно для установки типа размера при измерениях.
   /// </summary>
   private DimensionTypesRepository _dimensionTypeProvider;

   /// <summary>
   /// Обрабатываемый вид, на котором создаются размеры.
   /// </summary>
   private View _view;

   /// <summary>
   /// Задается вся необходимая информация, которая понадобится при измеренияx (правило измерения, провайдер типа размера, а также дескриптор документа и вид).
   /// </summary>
   /// <param name="docH">Дескриптор документа обрабатываемого элемента.</param>
   /// <param name="rule">Правило измерения.</param>
   /// <param name="dimensionTypeProvider">Провайдер типа размера.</param>
   /// <param name="view">Вид, на котом обрабатывается элемент.</param>
   public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule,
      DimensionTypesRepository dimensionTypeProvider
      , View view)
   {
      // Stores the dependencies only; nothing is validated here, so a null rule or provider fails
      // later in Measure.
      _docH = docH;
      _measurementRule = rule;
      _dimensionTypeProvider = dimensionTypeProvider;
      _view = view;
   }

   /// <summary>
   /// Измерить обрабатываемый элемент.
   /// </summary>
   /// <param name="item">Обрабатываемый элемент.</param>
   /// <returns>Список размеров элементов, если они были созданы.</returns>
   public IEnumerable<Dimension> Measure(Element item)
   {
      // Stays null when item is null, so callers get null rather than an empty sequence for a
      // missing element.
      IList<Dimension> result = null;

      if (item != null)
      {
         ElementMeasurerGeneric measurer = null;
         // With a view, the measurer is bound to it through a provider; without one it is built
         // from the UI document alone.
         if (_view != null)
         {
            measurer = new ElementMeasurerGeneric(_docH.UiDoc,
               new QuickProvider<View>(_view)); //установка вида
         }
         else
         {
            measurer = new ElementMeasurerGeneric(_docH.UiDoc);
         }

         // The dimension type must be set before MeasureElement, otherwise dimensions would be
         // created without the configured style.
         measurer.Dimensioner.DimensionType =
            _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id); //установка типа

         // The view is passed again here even when null, so the rule-driven measurement receives
         // the same target view the measurer was built with.
         result = measurer.MeasureElement(item, _measurementRule, _view);
      }

      return result;
   }
}
