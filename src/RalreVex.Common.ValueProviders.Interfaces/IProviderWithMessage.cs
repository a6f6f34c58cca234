/*
 * Adds a readable and writable Message string to a parameterless provider of T.
 */
namespace RalreVex.Common.ValueProviders.Interfaces;

public interface IProviderWithMessage<T> : IProvider<T>
{
	string Message { get; set; }
}
