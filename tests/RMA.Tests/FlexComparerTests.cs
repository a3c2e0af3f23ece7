using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenletia.Windows.Forms;

namespace RMA.Tests
{
    public class FlexComparerTests
    {
        static string[] Sorted(SortSettings setting, params object[] values)
        {
            using (var grid = new DataGridView())
            {
                grid.AllowUserToAddRows = false;
                grid.Columns.Add("name", "Name");
                grid.Columns.Add("value", "Value");
                for (int i = 0; i < values.Length; i++)
                {
                    grid.Rows.Add("row" + i, values[i]);
                }
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.Sort(new FlexComparer(setting));
                return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value == null ? null : r.Cells[1].Value.ToString()).ToArray();
            }
        }

        [Fact]
        public void SortOrdersRowsBySelectedColumn()
        {
            Assert.Equal(new[] { "2", "9", "10" }, Sorted(SortSettings.SortGenericAscending, "10", "2", "9"));
        }
    }
}
