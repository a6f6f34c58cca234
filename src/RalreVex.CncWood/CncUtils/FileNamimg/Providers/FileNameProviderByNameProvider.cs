using Autodesk.Revit.DB;

namespace RalreVex.CncUtils.Model.FileNamimg.Providers;

/// <summary>
/// The naming rule's name of the element followed by the extension.
/// </summary>
public class FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider) : IFileNameProvider
{
    public string Provide(Element item) => nameProvider.Provide(item) + extension;
}
