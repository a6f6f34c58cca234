/*
 * Checks that a localized attribute's Description joins the prefix, the translation of its code
 * and the postfix, for example "[" + "Länge" + " mm]".
 */
using Ac.Mui;
using RalreVex.SplitExtentions.HelperClasses;
using Xunit;

namespace RalreVex.Tests
{
    public partial class TranslationTests
    {
        [Fact]
        public void DescriptionIsPrefixTranslationAndPostfix()
        {
            Localization.Language = "de";
            var attribute = new LocalizedAttributeSplitExtensions("descriptionLength", "Length", "[", " mm]");
            Assert.Equal("[Länge mm]", attribute.Description);
        }
    }
}
