/*
 * Checks ListViewColumnSorter.Compare: 0 while no order is set, the chosen column compared as text
 * without case, ties broken by the first column, and descending order reversing both.
 */
using System.Windows.Forms;
using Xunit;

namespace ZalveNia.Tests
{
    public class ListViewColumnSorterTests
    {
        private static ListViewItem Row(string Name, string Size)
        {
            return new ListViewItem(new[] { Name, Size });
        }

        [Fact]
        public void ComparesTheColumnWithoutCaseAndBreaksTiesByTheFirstColumn()
        {
            ListViewColumnSorter Sorter = new ListViewColumnSorter();
            Assert.Equal(0, Sorter.Compare(Row("a", "1"), Row("b", "2")));

            Sorter.Order = SortOrder.Ascending;
            Assert.True(Sorter.Compare(Row("a", "1"), Row("B", "0")) < 0);
            Assert.Equal(0, Sorter.Compare(Row("a", "1"), Row("A", "2")));

            Sorter.SortColumn = 1;
            Assert.True(Sorter.Compare(Row("b", "X"), Row("a", "x")) > 0);
            Sorter.Order = SortOrder.Descending;
            Assert.True(Sorter.Compare(Row("b", "X"), Row("a", "x")) < 0);
            // Sizes compare as text, so "10" comes before "9" and descending puts it after.
            Assert.True(Sorter.Compare(Row("a", "10"), Row("a", "9")) > 0);
        }
    }
}
