using RalreVex.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace RalreVex.CncUtils.Model.FileNamimg.Providers;

/// <summary>
/// The export file name of an element.
/// </summary>
public interface IFileNameProvider : IValueProvider<Element, string>
{
}
