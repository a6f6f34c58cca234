/*
 * Wraps a Revit element name provider as a file name provider with extension ".CDT".
 */
using RalreVex.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace RalreVex.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        // Each call builds a new wrapper; nothing is cached.
        return new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
