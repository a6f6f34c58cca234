/*
 * Asynchronous form of a parameterless provider: Provide returns a task yielding T.
 */
using System.Threading.Tasks;

namespace RalreVex.Common.ValueProviders.Interfaces;

public interface IProviderAsync<T>
{
	Task<T> Provide();
}
