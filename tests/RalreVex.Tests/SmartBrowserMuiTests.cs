/*
 * Tests the smart browser's translations: looking up a string by code in this assembly's file for
 * the current language, and translating the texts of a whole control tree.
 */
using Ac.Mui;
using RalreVex.SmartBrowser.Mui;
using System.Windows.Forms;
using Xunit;

namespace RalreVex.Tests
{
    /// <summary>
    /// Every test that sets Localization.Language is in this one class, so none runs in parallel.
    /// </summary>
    public partial class TranslationTests
    {
        private class TranslatedPanel : Panel
        {
        }

        [Fact]
        public void GetStringReadsThisAssemblysTranslationOrGivesTheDefaultForAMissingCodeOrFile()
        {
            Localization.Language = "de";
            Assert.Equal("Suche", SmartBrowserMui.GetString("labelSearch", "Search"));
            // The German file has no entry for labelClose, so the default is returned, and French
            // has no file at all.
            Assert.Equal("Close", SmartBrowserMui.GetString("labelClose", "Close"));
            Localization.Language = "fr";
            Assert.Equal("Search", SmartBrowserMui.GetString("labelSearch", "Search"));
        }

        [Fact]
        public void SetControlsTextTranslatesNestedControlsAndKeepsUntranslatedText()
        {
            Localization.Language = "de";
            var ok = new Button { Name = "buttonOk", Text = "OK" };
            var cancel = new Button { Name = "buttonCancel", Text = "Cancel" };
            var inner = new Panel();
            inner.Controls.Add(ok);
            var container = new TranslatedPanel();
            container.Controls.Add(inner);
            container.Controls.Add(cancel);

            // SetControlsText walks nested controls: the OK button sits inside an inner panel and
            // is still translated, while Cancel, with no entry, keeps its text.
            SmartBrowserMui.SetControlsText(container);

            Assert.Equal("Gut", ok.Text);
            Assert.Equal("Cancel", cancel.Text);
        }
    }
}
