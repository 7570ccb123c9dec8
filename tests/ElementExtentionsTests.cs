/*
 * Tests that InsertedElementData.Delete removes only the earliest pair whose inserted element
 * matches and leaves the later pairs alone.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Xunit;
using ZalteBex.ElementExtentions.StorageClasses;

namespace ZalteBex.Tests
{
    public class ElementExtentionsTests
    {
        [Fact]
        public void DeleteRemovesOnlyTheFirstPairOfTheInsertedElement()
        {
            var doc = new Document();
            Element related = new Element(doc), inserted = new Element(doc), other = new Element(doc);
            var data = new InsertedElementData();
            var first = data.AddItem(related, inserted);
            data.AddItem(other, inserted);
            data.AddItem(related, other);

            data.Delete(inserted);

            Assert.DoesNotContain(first, data.Items);
            // Once the first pair is gone, the pairs (other, inserted) and (related, other) remain
            // in their insertion order.
            Assert.Equal(new[] { other, related }, data.Items.Select(i => i.RelatedElement));
            Assert.Equal(new[] { inserted, other }, data.Items.Select(i => i.InsertedElement));
        }
    }
}
