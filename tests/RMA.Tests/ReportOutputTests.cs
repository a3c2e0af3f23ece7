/*
 * Checks report output for culverts built with TestApp.AddCulvert in three ways: to a file through
 * frmPrinterSelector's OK handler, to the printer chosen in its list, and straight through
 * Module6.PrinterSTD. Printer output lands in the file at
 * Zenletia.VB6.VB.PrinterHelper.OutputPath, which each printer test deletes first so that only its
 * own report is read. Expected Q comes from TestApp.Q, rounded to one decimal as the reports print
 * it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace RMA.Tests
{
    public class ReportOutputTests
    {
        // Sends the report to a file through frmPrinterSelector's OK, as a user does after choosing the options.
        static string[] SendToFile(bool currentCulvert)
        {
            string file = Path.GetTempFileName();
            frmPrinterSelector selector = frmPrinterSelector.DefInstance;
            selector.opt2File.Checked = true;
            // Current-culvert and all-culvert options are set as opposites, so exactly one is
            // chosen.
            selector.optPrintCulvert.Checked = currentCulvert;
            selector.optPrintAll.Checked = !currentCulvert;
            selector.txtFileLocation.Text = file;
            // cmdOK_Click is non-public, so reflection finds it and invokes it with the OK button
            // as sender.
            typeof(frmPrinterSelector).GetMethod("cmdOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selector, new object[] { selector.cmdOK, EventArgs.Empty });
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        [Fact]
        public void FileForAllCulvertsHoldsEachCulvertWithItsSummary()
        {
            frmMain main = TestApp.NewMain();
            TestApp.AddCulvert(main, "C1");
            TestApp.AddCulvert(main, "C2");
            main.mnuRun_Click(main.mnuRun, EventArgs.Empty);
            // Run leaves more records than the two filled culverts, yet the report must name only
            // C1 and C2.
            Assert.True(Module1.PjtCulvert.Length > 2);
            string[] lines = SendToFile(false);
            Assert.Equal(new[] { "Culvert ID=C1", "Culvert ID=C2" }, lines.Where(l => l.StartsWith("Culvert ID=")));
            // Both culverts share all inputs, so each shows culvert 0's Q.
            Assert.Equal(2, lines.Count(l => l.StartsWith("Q=CiA=" + TestApp.Q(0) + " cfs")));
            Assert.Equal(2, lines.Count(l => l == "[SUMMARY]"));
            // The file ends with a dash rule and then one empty line.
            Assert.Equal(new[] { "----------------------------------------------", "" }, lines.Skip(lines.Length - 2));
        }

        [Fact]
        public void FileForCurrentCulvertHoldsItsQ()
        {
            frmMain main = TestApp.NewMain();
            TestApp.AddCulvert(main, "C1");
            Assert.Contains(SendToFile(true), l => l.StartsWith("Q=CiA=" + TestApp.Q(0) + " cfs"));
        }

        [Fact]
        public void PrinterChosenInTheListReceivesTheReport()
        {
            frmMain main = TestApp.NewMain();
            TestApp.AddCulvert(main, "C1");
            // With Module1.path pointing at printers.txt in the output folder, the selector shows
            // RMA-printer once opened.
            Module1.path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.txt");
            File.Delete(Zenletia.VB6.VB.PrinterHelper.OutputPath);
            frmPrinterSelector selector = frmPrinterSelector.DefInstance;
            selector.Show();
            Assert.Equal("RMA-printer", selector.cboPrinterList.Text);
            // OK, then OK to "Report will be sent to ...".
            Assert.Equal(1, TestApp.Answering("OK", () => selector.cmdOK.PerformClick()));
            Assert.Equal("RMA-printer", Zenletia.VB6.VB.PrinterHelper.Printer.PrinterSettings.PrinterName);
            Assert.Contains(TestApp.Q(0) + " cfs", File.ReadAllText(Zenletia.VB6.VB.PrinterHelper.OutputPath));
        }

        [Fact]
        public void PrinterGetsCulvertQAndSummary()
        {
            frmMain main = TestApp.NewMain();
            TestApp.AddCulvert(main, "C1");
            Module4.CheckCulvertB4Run(0);
            File.Delete(Zenletia.VB6.VB.PrinterHelper.OutputPath);
            Module6.PrinterSTD(0, 2);
            string printed = File.ReadAllText(Zenletia.VB6.VB.PrinterHelper.OutputPath);
            Assert.Contains("C1", printed);
            Assert.Contains(TestApp.Q(0) + " cfs", printed);
            // Every return period prints on its own row, after a newline and two spaces,
            // right-aligned in five characters. The culvert's 10-year period is marked with an
            // asterisk.
            foreach (string period in new[] { "    2", "    5", "*  10", "   25", "   50", "  100", "  500" })
            {
                Assert.Contains("\n  " + period, printed);
            }
        }
    }
}
