/*
 * Tests lookups of localized text from strings files written beside the assemblies for language
 * de. LocalizedAttributeSplitExtensions wraps the found text in its prefix and postfix and falls
 * back to the default text. SmartBrowserMui reads its own assembly's strings and sets the text of
 * the form's controls, nested ones included, from the form assembly's keys.
 */
using System.Windows.Forms;
using Ac.Mui;
using Xunit;
using ZalteBex.SmartBrowser.Mui;
using ZalteBex.SplitExtentions.HelperClasses;

namespace ZalteBex.Tests
{
    public class LocalizationTests
    {
        private class StringsForm : Form { }

        [Fact]
        public void DescriptionIsPrefixLocalizedTextAndPostfix()
        {
            Strings.Write("ZalteBex.SplitExtentions", "de", "labelSplit=Teilen");
            Localization.Language = "de";

            Assert.Equal("[Teilen]", new LocalizedAttributeSplitExtensions("labelSplit", "Split", "[", "]").Description);
            // No labelMerge string exists and no prefix or postfix is given, so the default comes
            // back unchanged.
            Assert.Equal("Merge", new LocalizedAttributeSplitExtensions("labelMerge", "Merge").Description);
        }

        [Fact]
        public void SmartBrowserReadsItsOwnStringsAndSetsControlsTextByName()
        {
            Strings.Write("ZalteBex.SmartBrowser.Mui", "de", "labelBrowser=Browser-de");
            Strings.Write("ZalteBex.Tests", "de", "buttonOk=Gut", "labelTitle=Titel");
            Localization.Language = "de";
            var form = new StringsForm();
            var panel = new Panel { Name = "panel" };
            var button = new Button { Name = "buttonOk", Text = "OK" };
            var label = new Label { Name = "labelTitle", Text = "Title" };
            var other = new Label { Name = "labelOther", Text = "Other" };
            panel.Controls.Add(button);
            form.Controls.AddRange(new Control[] { panel, label, other });

            SmartBrowserMui.SetControlsText(form);

            Assert.Equal("Browser-de", SmartBrowserMui.GetString("labelBrowser"));
            Assert.Equal("Gut", button.Text);
            Assert.Equal("Titel", label.Text);
            // labelOther has no string, so its text stays as set.
            Assert.Equal("Other", other.Text);
        }
    }
}
