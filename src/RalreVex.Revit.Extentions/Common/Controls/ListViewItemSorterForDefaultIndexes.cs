using System.Collections.Generic;

namespace RalreVex.Revit.Extentions.Common.Controls
{
    // Implements the manual sorting of items by their default indexes
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Ascending by defaultIndex; equal indexes have no fixed order under an unstable sort.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
