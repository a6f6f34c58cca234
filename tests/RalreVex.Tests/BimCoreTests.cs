/*
 * Checks that a provider built for one element class returns just that class's elements from a
 * document, leaving out a plain Element beside them.
 */
using Autodesk.Revit.DB;
using RalreVex.BimCore.Services.ElementProviders;
using Xunit;

namespace RalreVex.Tests
{
    public class BimCoreTests
    {
        [Fact]
        public void ProvideGivesTheElementsOfItsClassOnly()
        {
            var doc = new Document();
            var symbol = new FamilySymbol(doc);
            new Element(doc);

            Assert.Equal([symbol], new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        }
    }
}
