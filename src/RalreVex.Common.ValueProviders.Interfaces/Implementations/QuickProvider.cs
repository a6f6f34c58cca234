using RalreVex.Common.ValueProviders.Interfaces;

namespace RalreVex.Common.ValueProviders.Implementations;

/// <summary>
/// Provides the value it was made with.
/// </summary>
public class QuickProvider<T>(T value) : IProvider<T>
{
	public T Provide() => value;
}
