/*
 * Orders DataGridView rows by the text of one cell column and is meant to be passed as an
 * IComparer to a row sort. The constructor fixes both the comparison kind and a sign of +1 or -1.
 * Compare picks the column from the grid's first selected cell and handles empty cells first. It
 * then compares the two values by the chosen kind and multiplies the result by the sign, so each
 * descending setting reverses its ascending twin.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Zenletia.Windows.Forms
{
    public class FlexComparer : IComparer
    {
        /// <summary>
        /// Chooses the comparison branch in Compare; the constructor always overwrites this
        /// default.
        /// </summary>
        SortSettings sortSetting = SortSettings.SortGenericAscending;

        /// <summary>
        /// Sign applied to results: +1 for ascending settings and -1 for every other one, SortNone
        /// included.
        /// </summary>
        int sortOrder = 1;

        public FlexComparer(SortSettings sortOrder)
        {
            sortSetting = sortOrder;

            // Only the four Ascending members reach the +1 branch.
            switch (sortOrder)
            {
                case SortSettings.SortGenericAscending:
                case SortSettings.SortNumericAscending:
                case SortSettings.SortStringAscending:
                case SortSettings.SortStringNoCaseAscending:
                    this.sortOrder = 1;
                    break;
                default:
                    this.sortOrder = -1;
                    break;
            }

        }

        public int Compare(Object x, Object y)
        {
            // Both arguments must be DataGridViewRow instances; any other object makes the cast
            // throw.
            DataGridViewRow dgvRow1 = (DataGridViewRow)x;
            DataGridViewRow dgvRow2 = (DataGridViewRow)y;

            int retVal = 0;
            int iCol = 0;

            // The sort column is that of the grid's first selected cell; with no selection, column
            // 0 is used.
            if (dgvRow1.DataGridView.SelectedCells.Count > 0)
            {
                iCol = Math.Max(0, dgvRow1.DataGridView.SelectedCells[0].ColumnIndex);
                iCol = Math.Min(iCol, dgvRow1.DataGridView.Columns.Count);
            }

            // Empty-cell checks run before the setting is consulted, so they still order rows
            // under SortNone, where the sign is -1.
            string strX = string.Empty;
                if (dgvRow1.Cells[iCol].Value != null)
                {
                    strX = dgvRow1.Cells[iCol].Value.ToString();
                }
                else
                {
                    // An empty cell in x makes x sort first when ascending and last when
                    // descending; two empty cells are equal.
                    return dgvRow2.Cells[iCol].Value == null ? 0 : -1 * sortOrder;
                }
            string strY = string.Empty;
                if (dgvRow2.Cells[iCol].Value != null)
                {
                    strY = dgvRow2.Cells[iCol].Value.ToString();
                }
                else
                {
                    // Reached only when x has a value and y is empty, so the row with a value
                    // sorts after the empty one when ascending; this value already carries the
                    // sign and skips the final multiplication.
                    return sortOrder;
                }

                double valX = 0.0; double valY = 0.0;
                bool isValNumX = false; bool isValNumY = false;

                switch (sortSetting)
                {
                    case SortSettings.SortNone:
                        retVal = 0;
                        break;
                    case SortSettings.SortGenericAscending:
                    case SortSettings.SortGenericDescending:
                        // Numbers compare by value and come before text, so ascending puts "9"
                        // before "10" and "5" before "abc"; two non-numeric strings fall back to a
                        // culture-sensitive, case-sensitive string comparison.
                        isValNumX = double.TryParse(strX, out valX);
                        isValNumY = double.TryParse(strY, out valY);

                        if (isValNumX && isValNumY)
                        {
                            retVal = valX > valY ? 1 : (valX < valY ? -1 : 0);
                        }
                        else
                            if ((isValNumX) && (!isValNumY))
                            {
                                retVal = -1;
                            }
                            else
                                if ((!isValNumX) && (isValNumY))
                                {
                                    retVal = 1;
                                }
                                else
                                {
                                    retVal = string.Compare(strX, strY);
                                }
                        break;

                    case SortSettings.SortStringAscending:
                    case SortSettings.SortStringDescending:
                        // Compares as text only, so ascending puts "10" before "9".
                        retVal = string.Compare(strX, strY);
                        break;
                    case SortSettings.SortStringNoCaseAscending:
                    case SortSettings.SortStringNoCaseDescending:
                        // The third argument makes the comparison ignore case.
                        retVal = string.Compare(strX, strY, true);
                        break;
                    case SortSettings.SortNumericAscending:
                    case SortSettings.SortNumericDescending:
                        // Unlike the generic branch, text sorts before numbers here, so ascending
                        // puts "abc" before "5", and two non-numeric values count as equal.
                        isValNumX = double.TryParse(strX, out valX);
                        isValNumY = double.TryParse(strY, out valY);

                        if (isValNumX && isValNumY)
                        {
                            retVal = valX > valY ? 1 : (valX < valY ? -1 : 0);
                        }
                        else
                            if ((isValNumX) && (!isValNumY))
                            {
                                retVal = 1;
                            }
                            else
                                if ((!isValNumX) && (isValNumY))
                                {
                                    retVal = -1;
                                }
                                else
                                {
                                    retVal = 0;
                                }
                        break;
                }

            // Flips the sign for descending settings: comparing "10" with "9" numerically gives 1,
            // which becomes -1, so "10" comes first.
            return ( retVal * sortOrder );
        }
    }
}
