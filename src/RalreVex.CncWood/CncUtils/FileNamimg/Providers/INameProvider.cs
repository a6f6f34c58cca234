using RalreVex.Common.ValueProviders.Interfaces;

namespace RalreVex.CncUtils.Model.FileNamimg.Providers;

/// <summary>
/// A naming rule: the name of an item.
/// </summary>
public interface INameProvider<T> : IValueProvider<T, string>
{
}
