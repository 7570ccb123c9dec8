/*
 * Holds list view entries with the positions needed to restore a default field order, translates
 * three fixed group names when the interface language is not English, and orders entries by their
 * default position.
 */
using System.Windows.Forms;

using System.Collections.Generic;

namespace ZalteBex.Revit.Extentions.Common.Controls
{
  
    /// <summary>
    /// Pairs a list view item with its current position, its default position and its checked
    /// state, so the order can be changed and later reset.
    /// </summary>
    public class ListViewFieldsOrderListClass
    {       
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;            
            this.check = check;            
        }
    }

    public class ListViewFieldsTranslation
    {
        /// <summary>
        /// Only the exact strings Identity Data, Other and Graphics are looked up; any other value,
        /// and every value when the language is en, comes back as passed.
        /// </summary>
        public static string TranslateGroupField(string value)
        {
            // translate English values if MUI language is not English
            if (Ac.Mui.Localization.Language != "en")
            {
                if (value == "Identity Data")
                    return Ac.Mui.Localization.GetString(@"labelIdentityData", "Identity Data.");

                if (value == "Other")
                    return Ac.Mui.Localization.GetString(@"labelOther", "Other.");

                if (value == "Graphics")
                    return Ac.Mui.Localization.GetString(@"labelGraphics", "Graphics.");
            }

            return value;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Sorts ascending by default position, so entries with defaults 2 and 0 end up in the
            // order 0, 2.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
