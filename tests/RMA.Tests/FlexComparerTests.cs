/*
 * Checks FlexComparer through DataGridView.Sort, with the sort column taken from the grid's
 * current cell. The tests pin down each order: generic puts numbers by value before text, numeric
 * puts text before numbers, and string orders compare as text with or without case. Descending
 * reverses the order, and empty cells lead when ascending and trail when descending.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenletia.Windows.Forms;

namespace RMA.Tests
{
    public class FlexComparerTests
    {
        // Column 0 holds the values, column 1 "r1".."rN" in reverse row order; returns column 0 after the sort.
        static string[] Sorted(SortSettings setting, int column, params object[] values)
        {
            using (var grid = new DataGridView())
            {
                grid.AllowUserToAddRows = false;
                grid.Columns.Add("value", "Value");
                grid.Columns.Add("other", "Other");
                for (int i = 0; i < values.Length; i++)
                {
                    // For three values, column 1 gets r3, r2, r1, so sorting by it reverses the
                    // rows, as the second assertion of SortOrdersRowsBySelectedColumn expects.
                    grid.Rows.Add(values[i], "r" + (values.Length - i));
                }
                // The sort follows this cell's column, as the column-1 test shows.
                grid.CurrentCell = grid.Rows[0].Cells[column];
                grid.Sort(new FlexComparer(setting));
                // Values were added as strings, so the cast holds; an empty cell comes back as
                // null.
                return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
            }
        }

        [Fact]
        public void SortOrdersRowsBySelectedColumn()
        {
            // "10", "2", "9" sorted ascending by value give 2, 9, 10, not the text order 10, 2, 9.
            Assert.Equal(new[] { "2", "9", "10" }, Sorted(SortSettings.SortGenericAscending, 0, "10", "2", "9"));
            Assert.Equal(new[] { "c", "b", "a" }, Sorted(SortSettings.SortStringAscending, 1, "a", "b", "c"));
        }

        [Fact]
        public void GenericAndNumericOrdersPlaceTextOppositely()
        {
            Assert.Equal(new[] { "2", "10", "a", "b" }, Sorted(SortSettings.SortGenericAscending, 0, "b", "10", "a", "2"));
            Assert.Equal(new[] { "x", "2", "10" }, Sorted(SortSettings.SortNumericAscending, 0, "10", "x", "2"));
        }

        [Fact]
        public void StringOrdersCompareAsText()
        {
            // As text, "10" sorts before "9" because '1' precedes '9'.
            Assert.Equal(new[] { "10", "9" }, Sorted(SortSettings.SortStringAscending, 0, "9", "10"));
            Assert.Equal(new[] { "a", "b", "C" }, Sorted(SortSettings.SortStringNoCaseAscending, 0, "C", "b", "a"));
        }

        [Fact]
        public void DescendingFlipsTheOrder()
        {
            Assert.Equal(new[] { "10", "9", "2" }, Sorted(SortSettings.SortGenericDescending, 0, "2", "10", "9"));
        }

        [Fact]
        public void EmptyCellGoesFirstAscendingAndLastDescending()
        {
            Assert.Equal(new[] { null, "3", "5" }, Sorted(SortSettings.SortNumericAscending, 0, "5", null, "3"));
            Assert.Equal(new[] { "5", "3", null }, Sorted(SortSettings.SortNumericDescending, 0, "5", null, "3"));
            // Two empty cells are equal in both orders, so a sort can rely on the comparer.
            using (var grid = new DataGridView())
            {
                grid.AllowUserToAddRows = false;
                grid.Columns.Add("value", "Value");
                // Adds two rows with no values, so both cells compared below are empty.
                grid.Rows.Add(2);
                var comparer = new FlexComparer(SortSettings.SortNumericAscending);
                Assert.Equal(0, comparer.Compare(grid.Rows[0], grid.Rows[1]));
                Assert.Equal(0, comparer.Compare(grid.Rows[1], grid.Rows[0]));
            }
        }
    }
}
