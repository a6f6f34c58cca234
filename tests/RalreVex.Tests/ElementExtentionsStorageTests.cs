/*
 * Checks how the inserted-element store deletes pairs: matching is by the inserted element's
 * UniqueId, and only the first matching pair is removed.
 */
using Autodesk.Revit.DB;
using RalreVex.ElementExtentions.StorageClasses;
using Xunit;

namespace RalreVex.Tests
{
    public class ElementExtentionsStorageTests
    {
        [Fact]
        public void DeleteRemovesOnlyTheFirstPairOfTheSameModelElement()
        {
            var doc = new Document();
            var host = new Element(doc);
            var inserted = new Element(doc);
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            var second = data.AddItem(new Element(doc), inserted);

            // A new element has its own UniqueId, so nothing matches and both pairs stay.
            data.Delete(new Element(doc));
            Assert.Equal(2, data.Items.Count);

            data.Delete(new Element(doc) { UniqueId = inserted.UniqueId });
            Assert.Equal([second], data.Items);
            // Removing a pair leaves the removed item's host link as it was.
            Assert.Same(host, first.RelatedElement);
        }
    }
}
