/*
 * Wraps a caller-supplied Revit element name provider in a file name provider that is given the
 * ".CDT" string.
 */
using ZalteBex.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace ZalteBex.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4 {
    /// <summary>
    /// Each call creates a new provider instance.
    /// </summary>
    public static IFileNameProvider Create(INameProvider<Element> nameProvider) {
        return new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
