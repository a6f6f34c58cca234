/*
 * Pairs a cloned list view item with its current and default positions and a check flag, so the
 * default-index comparer can restore default field order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalreVex.Revit.Extentions.Common.Controls
{
    // Class to sort previews listview fields by default indexes List
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        /// <summary>
        /// The default-index comparer uses only this value as its key; currentIndex is never
        /// compared.
        /// </summary>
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
}
