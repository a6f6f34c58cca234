/*
 * Declares a parameterless source that yields a T on each call.
 */
namespace RalreVex.Common.ValueProviders.Interfaces;

public interface IProvider<T>
{
	T Provide();
}
