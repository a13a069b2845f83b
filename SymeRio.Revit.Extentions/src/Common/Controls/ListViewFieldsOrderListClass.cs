/*
 * Holds one ListViewItem together with its current position, its default position and a check
 * flag, and supplies a comparer that orders these entries by default position, ascending, so a
 * list of them can be sorted back into default order.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using System.Windows.Forms;
using System.Collections;

namespace SymeRio.Revit.Extentions.Common.Controls
{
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
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
                // With default indexes 3 and 1 this returns a positive value, so the entry with 1
                // sorts first; equal indexes return zero.
                return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
