using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using SymeRio.Revit.Extentions.Calculate.Heating;
using SymeRio.Revit.Extentions.Common.Controls;
using SymeRio.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using Xunit;

namespace Security.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void RowsSortByTheirDefaultIndexNotTheirCurrentOne()
        {
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("Mark"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("Level"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("Type"), 2, 1, true),
            };

            rows.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "Level", "Type", "Mark" }, rows.Select(r => r.clone.Text));
        }

        [Fact]
        public void SortMarkLineShowsEveryFieldAndNullsAsEmpty()
        {
            var item = new SortMarkViewItem
            {
                CurrentMark = "W1",
                NewMark = "W2",
                SortMarkId = "3",
                CalculatedSortMarkId = "7",
                LastCalculatedSortMarkId = "6"
            };

            Assert.Equal("CurrentMark : W1, New Mark : W2, Sort Mark Id : 3, Last Sort Mark Id : , " +
                         "Calculated Index : 7, Last Calculated Index : 6", item.ToString());
        }

        [Fact]
        public void RadiatorLineNamesTheSymbolIdPowerAndLength()
        {
            var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(4711)), 1500, 2);

            Assert.Equal("symbolId=4711;Power=1500;Length=2", info.ToString());
            Assert.Throws<NullReferenceException>(() => new RadiatorSymbolInfo(null, 1, 1).ToString());
        }
    }
}
