using System;
using System.Windows.Forms;
using Zenletia.Windows.Forms;

// Sorts a grid's rows by the column of the selected cell, numbers by value, and prints the order.
static class Program
{
    static void Main()
    {
        var grid = new DataGridView { AllowUserToAddRows = false };
        grid.Columns.Add("culvert", "Culvert");
        grid.Columns.Add("area", "Area (acres)");
        grid.Rows.Add("C-1", "12.5");
        grid.Rows.Add("C-2", "3");
        grid.Rows.Add("C-3", "40");
        grid.CurrentCell = grid.Rows[0].Cells[1];
        grid.Sort(new FlexComparer(SortSettings.SortGenericDescending));
        foreach (DataGridViewRow row in grid.Rows)
        {
            Console.WriteLine(row.Cells[0].Value + "  " + row.Cells[1].Value);
        }
    }
}
