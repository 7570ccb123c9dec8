/*
 * Creates a file name provider for Revit elements by pairing the given element name provider with
 * the ".btl" extension.
 */
using ZalteBex.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace ZalteBex.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider) =>
        new FileNameProviderByNameProvider(".btl", nameProvider);
}
