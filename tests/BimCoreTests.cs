/*
 * Checks that ElementsProviderOfType returns only the given document's elements of a class, with
 * the FamilySymbol and the DimensionType both counted for ElementType, in creation order.
 */
using Autodesk.Revit.DB;
using Xunit;
using ZalteBex.BimCore.Services.ElementProviders;

namespace ZalteBex.Tests
{
    public class BimCoreTests
    {
        [Fact]
        public void ElementsProviderOfTypeGivesTheDocumentsElementsOfThatClass()
        {
            var doc = new Document();
            new Element(doc);
            var view = new View(doc);
            var symbol = new FamilySymbol(doc);
            var dimensionType = new DimensionType(doc);
            // This view belongs to a second document, so neither result may contain it.
            new View(new Document());

            Assert.Equal(new Element[] { view }, new ElementsProviderOfType(typeof(View)).Provide(doc));
            Assert.Equal(new Element[] { symbol, dimensionType }, new ElementsProviderOfType(typeof(ElementType)).Provide(doc));
        }
    }
}
