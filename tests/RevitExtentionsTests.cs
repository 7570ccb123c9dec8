/*
 * Tests two helpers of the Revit extensions. One sorts list view field rows back to their default
 * order; the other translates parameter group names and builds the extra calculated parameter
 * entries with localized captions. The captions come from a strings file written for language de,
 * and Localization.Language selects which language is read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using Xunit;
using ZalteBex.BimCore.Enums;
using ZalteBex.Revit.Extentions.Common.Controls;
using ZalteBex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

namespace ZalteBex.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void FieldRowsSortToDefaultOrderAndGroupNamesTranslateOutsideEnglish()
        {
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("b"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("c"), 1, 3, false),
                new ListViewFieldsOrderListClass(new ListViewItem("a"), 2, 1, true)
            };
            // The order follows the third constructor argument: a has 1, b 2 and c 3. The second
            // argument would have given b, c, a.
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { "a", "b", "c" }, rows.Select(r => r.clone.Text));

            Strings.Write("ZalteBex.Revit.Extentions", "de", "labelIdentityData=Identitätsdaten", "labelOther=Sonstige");
            Localization.Language = "en";
            // In English the group name is returned untouched.
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Localization.Language = "de";
            Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
            // "Graphics" has no string in the file and comes back with a dot added, while "Text"
            // comes back as it is.
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Text", ListViewFieldsTranslation.TranslateGroupField("Text"));
        }

        [Fact]
        public void CalculatedParamInfosCarryTheirUidsAndLocalizedCaptions()
        {
            Strings.Write("ZalteBex.Revit.Extentions", "de", "globalCaptionSortMarkNumber=Sortiernummer");
            Localization.Language = "de";

            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            // The two pick-list entries keep fixed English names, while the sort mark caption is
            // looked up in the strings.
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.Equal("<Create New Shared Parameter>", createShared.Name);
            Assert.Equal(createShared.Name, sharedParameter.Name);
            Assert.True(sharedParameter.Virtual);
            Assert.Equal(StorageType.None, sharedParameter.StorageType);
            Assert.Equal("Sortiernummer", sortMark.Name);
            Assert.Equal(ParameterSource.ProjectParameter, sortMark.Source);
            Assert.True(sortMark.IsReadOnly);
            // Each entry's Uid passes its own check, and the sort mark Uid fails the configuration
            // check.
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(sharedParameter.Uid.IsCreateSharedParamGuid());
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.False(sortMark.Uid.IsByConfigParam());
            // Lower-casing the configuration Uid makes IsByConfigParam false.
            Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
        }
    }
}
