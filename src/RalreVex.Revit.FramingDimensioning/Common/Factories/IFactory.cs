/*
 * Builds one T from a single argument of type TArg.
 */
namespace RalreVex.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<T, TArg>
    {
        T Create(TArg arg);
    }
}
