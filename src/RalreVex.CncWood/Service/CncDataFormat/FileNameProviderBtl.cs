/*
 * Wraps a Revit element name provider as a file name provider, passing it the .btl extension.
 */
using RalreVex.CncUtils.Model.FileNamimg.Providers;

using Autodesk.Revit.DB;


namespace RalreVex.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        return new FileNameProviderByNameProvider(".btl", nameProvider);
    }
}
