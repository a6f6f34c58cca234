/*
 * Assigns a TValue to an item T and returns a bool outcome.
 */
namespace RalreVex.Common.ValueProviders.Interfaces;

public interface IValueSetter<T, TValue>
{
	bool SetValue(T item, TValue value);
}
