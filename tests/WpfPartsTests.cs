/*
 * Tests that the BTL and CDT file name providers add their extensions, .btl and .CDT, to the name
 * the inner provider gives, and that Preloader.Load brings the assemblies of the types it names
 * into the app domain.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Xunit;
using ZalteBex.CncUtils.Model.FileNamimg.Providers;
using ZalteBex.CncWood.Service.CncDataFormat;
using ZalteBex.Wpf.Preload;

namespace ZalteBex.Tests
{
    public class WpfPartsTests
    {
        private class IdNameProvider : INameProvider<Element>
        {
            /// <summary>
            /// The test expects the first element of a new document to print its Id as 1, giving
            /// Wall-1.
            /// </summary>
            public string Provide(Element item) => "Wall-" + item.Id;
        }

        [Fact]
        public void FileNamesAreTheElementNameWithTheFormatsExtension()
        {
            var wall = new Element(new Document());

            Assert.Equal("Wall-1.btl", FileNameProviderBtl.Create(new IdNameProvider()).Provide(wall));
            Assert.Equal("Wall-1.CDT", FileNameProviderCdt4.Create(new IdNameProvider()).Provide(wall));
        }

        [Fact]
        public void PreloaderLoadsTheAssembliesOfTheTypesItNames()
        {
            Preloader.Load();

            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            Assert.Contains("ZalteBex.Wpf.Styles", loaded);
            Assert.Contains("Stubs", loaded);
        }
    }
}
