using Autodesk.Revit.DB;
using ZalteBex.Common.ValueProviders.Interfaces;

namespace ZalteBex.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name of an item.
    /// </summary>
    public interface INameProvider<T> : IValueProvider<T, string>
    {
    }

    /// <summary>
    /// Gives the export file name of an element.
    /// </summary>
    public interface IFileNameProvider : IValueProvider<Element, string>
    {
    }

    /// <summary>
    /// The element's name from the name provider, followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string Provide(Element item) => _nameProvider.Provide(item) + _extension;
    }
}
