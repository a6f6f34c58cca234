/*
 * Maps one BrickAsPartProviderArgs grouping to a BTLx PartType through IValueProvider.
 */
using RalreVex.Common.ValueProviders.Interfaces;
using BTLxXml;

namespace RalreVex.CncWood.Service.CncDataFormat.Implementations.Btlx;

public interface IBrickAsPartProvider : IValueProvider<BrickAsPartProviderArgs, PartType>
{
}
