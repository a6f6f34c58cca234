/*
 * Combines reading and writing a TValue on an item T with a replaceable provider.
 */
namespace RalreVex.Common.ValueProviders.Interfaces;

public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue>
{
	/// <summary>
	/// Derives a TSource from the same item type T.
	/// </summary>
	IValueProvider<T, TSource> ParameterProvider { get; set; }
}
