/*
 * Drives the program's forms end to end. A project is built through TestApp and the Run menu
 * handler is called; buttons on the culvert selector then open the report, display board and
 * summary, whose state is read from their controls and from Module1. The forms are default
 * instances and the figures live in static Module1 fields, so every test starts from
 * TestApp.NewMain.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RMA.Tests
{
    public class FormsTests
    {
        /// <summary>
        /// Gives one culvert, C1, with the Run handler already called, which is the state the
        /// selector buttons in later tests act on.
        /// </summary>
        static frmMain ProjectWithCulvert()
        {
            frmMain main = TestApp.NewMain();
            TestApp.AddCulvert(main, "C1");
            main.mnuRun_Click(main.mnuRun, EventArgs.Empty);
            return main;
        }

        [Fact]
        public void ReportOfOnlyCulvertDisablesNextAndEnablesPrevious()
        {
            ProjectWithCulvert();
            frmCulvertSelector.DefInstance.cmdReport.PerformClick();
            frmReport report = frmReport.DefInstance;
            Assert.True(report.Visible);
            // With a single culvert on one screen there is nothing after it, yet Previous stays
            // enabled.
            Assert.False(report.cmdNext.Enabled);
            Assert.True(report.cmdPrevious.Enabled);
            report.Close();
        }

        [Fact]
        public void ReportOfTwelveLotsLeadsOnToItsTotalsScreen()
        {
            ProjectWithLots(12);
            frmCulvertSelector.DefInstance.cmdReport.PerformClick();
            // 2 is set only where the first screen has listed the twelfth lot.
            Assert.Equal(2, Module1.ScreenPage);
            Assert.True(frmReport.DefInstance.cmdNext.Enabled);
            frmReport.DefInstance.cmdNext.PerformClick();
            // Next from the lot screen moves to ScreenPage 0, where Line1 is hidden.
            Assert.Equal(0, Module1.ScreenPage);
            Assert.False(frmReport.DefInstance.Line1.Visible);
            frmReport.DefInstance.Close();
        }

        [Fact]
        public void ReportStaysOnItsFirstAndLastScreensAtTheEndsOfTheCulvertList()
        {
            ProjectWithLots(13);
            frmCulvertSelector.DefInstance.cmdReport.PerformClick();
            // Previous on the first culvert stays at index 0 and returns to ScreenPage 1. Next
            // then reaches ScreenPage 0, and a further Next leaves the culvert and the open report
            // unchanged.
            frmReport.DefInstance.cmdPrevious.PerformClick();
            Assert.Equal(0, Module1.CurrentCulvertIndex);
            Assert.Equal(1, Module1.ScreenPage);
            frmReport.DefInstance.cmdNext.PerformClick();
            Assert.Equal(0, Module1.ScreenPage);
            frmReport.DefInstance.cmdNext.PerformClick();
            Assert.Equal(0, Module1.CurrentCulvertIndex);
            Assert.True(frmReport.DefInstance.Visible);
            frmReport.DefInstance.Close();
        }

        [Fact]
        public void PreviousStepsBackThroughCulvertsOfEveryLength()
        {
            frmMain main = TestApp.NewMain();
            // Lot counts for C1 to C5: short lists mixed with the 12 and 13 that change the
            // paging, and a long list of 50.
            int[] lots = { 12, 2, 13, 2, 50 };
            for (int i = 0; i < lots.Length; i++)
            {
                TestApp.AddCulvert(main, "C" + (i + 1));
                Lots(i, lots[i]);
            }
            main.mnuRun_Click(main.mnuRun, EventArgs.Empty);
            // Choosing C5 makes the report open on the last culvert, so each Previous below moves
            // back.
            frmCulvertSelector.DefInstance.cboCulvertNo3.Text = "C5";
            frmCulvertSelector.DefInstance.cmdReport.PerformClick();
            // C4; then C3's last page, which lists lot 13 and ends its screens; C3's first page; C2; C1.
            int[][] steps = { new[] { 3, 0 }, new[] { 2, 0 }, new[] { 2, 1 }, new[] { 1, 0 }, new[] { 0, 2 } };
            foreach (int[] step in steps)
            {
                frmReport.DefInstance.cmdPrevious.PerformClick();
                // Compares culvert index and screen page together; e.g. the second step expects C3
                // (index 2) on page 0, with an area of 13 × 5 = 65 acres.
                Assert.Equal(step, new[] { Module1.CurrentCulvertIndex, Module1.ScreenPage });
                // Each lot holds the 5 acres of the culvert's first sub-area.
                Assert.Equal(lots[step[0]] * 5.0, Module1.PjtCulvert[step[0]].CulvertA, 6);
            }
            frmReport.DefInstance.Close();
        }

        static void ProjectWithLots(int count)
        {
            ProjectWithCulvert();
            Lots(0, count);
        }

        static void Lots(int culvert, int count)
        {
            // Replaces the lot array with count entries, each set to the culvert's first lot, and
            // stores the count as text, e.g. "13".
            Module1.PjtCulvert[culvert].CulvertLot = Enumerable.Repeat(Module1.PjtCulvert[culvert].CulvertLot[0], count).ToArray();
            Module1.PjtCulvert[culvert].LotCount = count.ToString();
        }

        [Fact]
        public void DisplayBoardShowsQAndListsLots()
        {
            ProjectWithCulvert();
            frmCulvertSelector.DefInstance.cmdDisplayBoard.PerformClick();
            Module1.CulvertInfo c = Module1.PjtCulvert[0];
            // The 8 acres and two list entries follow from the culvert TestApp.AddCulvert sets up.
            Assert.Equal(8.0, c.CulvertA);
            double q = TestApp.Q(0);
            Assert.True(q > 0);
            frmDisplayBoard board = frmDisplayBoard.DefInstance;
            // The label starts with Q in default double formatting, followed by " cfs".
            Assert.StartsWith(q + " cfs", board.lblQ.Text);
            Assert.Equal(2, board.lstArea.Items.Count);
            Assert.StartsWith(Module1.Ground[2].Surface, (string) board.lstArea.Items[1]);
            board.Close();
        }

        [Fact]
        public void SummaryFileHoldsSevenPeriodsWithCulvertsOwnMarked()
        {
            Module1.summarypath = Path.GetTempFileName();
            ProjectWithCulvert();
            frmCulvertSelector.DefInstance.cmdSummary.PerformClick();
            // Skips the four header lines and keeps the first five characters of each row; the
            // culvert's own period, 10 years, carries a leading *.
            string[] periods = File.ReadAllLines(Module1.summarypath).Skip(4).Select(r => r.Substring(0, 5).Trim()).ToArray();
            Assert.Equal(new[] { "2", "5", "*  10", "25", "50", "100", "500" }, periods);
            Assert.True(frmSummary.DefInstance.Visible);
            frmSummary.DefInstance.Close();
            File.Delete(Module1.summarypath);
        }

        [Fact]
        public void MapClickSetsZoneByBandAndBoundary()
        {
            frmMain main = TestApp.NewMain();
            // OnMouseDown is protected, so it is called by reflection on the panel to raise
            // MouseDown and reach picMap_MouseDown.
            MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            // Pixels: x 100 is left of the A/B band, 410 between the bands, 660 right of the B/C band;
            // at x 280 (4200 twips) the A/B line lies at y 1736 twips, about 116 pixels.
            var clicks = new[] { Tuple.Create(100, 200, "A"), Tuple.Create(280, 300, "B"), Tuple.Create(280, 50, "A"), Tuple.Create(660, 200, "C"), Tuple.Create(410, 200, "B") };
            foreach (var click in clicks)
            {
                // A fresh map on each pass, since the previous click closed and disposed the last
                // one.
                frmRFzone map = frmRFzone.DefInstance;
                map.Show();
                mouseDown.Invoke(map.picMap, new object[] { new MouseEventArgs(MouseButtons.Left, 1, click.Item1, click.Item2, 0) });
                Assert.Equal(click.Item3, main.lblRFZone.Text);
                Assert.True(map.IsDisposed);
            }
        }

        [Fact]
        public void SelectorLoadCountsCulverts()
        {
            frmMain main = TestApp.NewMain();
            main.SSTab1.SelectedIndex = 1;
            foreach (string id in new[] { "C1", "C2" })
            {
                main.cboCulvertNo2.Text = id;
                main.cmdAddCulvertNo2.PerformClick();
            }
            main.mnuRun_Click(main.mnuRun, EventArgs.Empty);
            Assert.Equal(2, Module1.CulvertCount);
            Assert.Equal(2, frmCulvertSelector.DefInstance.cboCulvertNo3.Items.Count);
            frmCulvertSelector.DefInstance.Close();
        }
    }
}
