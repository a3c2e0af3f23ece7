/*
 * Drives the main window through its culvert, intensity and sub-area controls and checks what
 * Module1.PjtCulvert and the labels end up holding. NewCulvert adds culvert C1 on tab 1 with a
 * 10-year period. TwoSubAreas builds on it by adding two lots on tab 2, and later tests switch
 * back to tab 1 to change the period and check that the listed coefficients and weighted C follow.
 * Each test begins with TestApp.NewMain, directly or through these helpers, so culvert index 0 is
 * always the one the test built. The theory skips the form and calls Module3.FindIntensity on
 * culvert 0 directly.
 */
using System.Linq;
using Xunit;

namespace RMA.Tests
{
    public class IntensityAndAreaTests
    {
        static frmMain NewCulvert()
        {
            frmMain main = TestApp.NewMain();
            main.SSTab1.SelectedIndex = 1;
            main.cboCulvertNo2.Text = "C1";
            // The ID is typed again after the Add click, so C1 is named in the box when the period
            // is set.
            main.cmdAddCulvertNo2.PerformClick();
            main.cboCulvertNo2.Text = "C1";
            main.cboretPeriod.Text = "10";
            return main;
        }

        /// <summary>10-year sub-areas: Asphaltic (C 0.81) on 2 ha and Forest flat (C 0.28) on 5000 m², areas 4 : 1.</summary>
        static frmMain TwoSubAreas()
        {
            frmMain main = NewCulvert();
            main.SSTab1.SelectedIndex = 2;
            // Each pair is {surface index, area-unit index}: surface 0 takes 2 in unit 1 and
            // surface 17 takes 5000 in unit 3, the 2 ha and 5000 m² of the summary.
            foreach (var lot in new[] { new[] { 0, 1 }, new[] { 17, 3 } })
            {
                main.cboSurface.SelectedIndex = lot[0];
                main.txtArea.Text = lot[0] == 0 ? "2" : "5000";
                main.cboAreaUnit.SelectedIndex = lot[1];
                main.cmdAdd.PerformClick();
            }
            return main;
        }

        static string[] ListedC(frmMain main)
        {
            // Takes the third comma-separated field of each lstAreaInfo row, the runoff
            // coefficient the tests compare.
            return main.lstAreaInfo.Items.Cast<string>().Select(r => r.Split(',')[2]).ToArray();
        }

        [Fact]
        public void IntensityFromElevationsLengthZoneAndPeriod()
        {
            frmMain main = NewCulvert();
            main.cboRFzone.Text = "A";
            main.txtEleRemote.Text = "120";
            main.txtEleCulvert.Text = "100";
            main.txtLenTravel.Text = "1000";
            // Item 0 gives factor 1, as TestApp.AddCulvert notes, so the TC worked below is
            // unscaled.
            main.cboTCFactorList.SelectedIndex = 0;
            main.cmdIntensity.PerformClick();
            // S = 20 / 1000; TC = 0.0078 * 1000^0.77 * 0.02^-0.385 = 7.18. Zone A, 5 to 10 min, T 10
            // (variate 2.2504): i(5) = 6.708, i(10) = 5.270, i(7.18) = 6.708 - 0.2875 * 2.18 = 6.08.
            Module1.CulvertInfo c = Module1.PjtCulvert[0];
            // Slope is (120 - 100) / 1000, stored exactly.
            Assert.Equal(0.02, c.CulvertIntInfo.Slope);
            Assert.Equal(7.18, c.CulvertIntInfo.TC);
            Assert.Equal(6.08, c.CulvertI);
            // The fifth lstIntensity line carries the rounded intensity with its unit.
            Assert.Equal("Rainfall Intensity (i): 6.08 in/hr", main.lstIntensity.Items[4]);
        }

        [Fact]
        public void TotalAreaAndWeightedCFromSubAreasInTwoUnits()
        {
            frmMain main = TwoSubAreas();
            // 2.5 ha = 6.18 acres; C = (0.81 * 4 + 0.28 * 1) / 5 = 0.704.
            Assert.Equal("6.18", main.lblTA.Text);
            // 0.704 shows rounded to two places.
            Assert.Equal("0.70", main.lblWC.Text);
            // One lot entry per Add click.
            Assert.Equal(2, Module1.PjtCulvert[0].CulvertLot.Length);
        }

        [Fact]
        public void NewReturnPeriodLooksUpListedC()
        {
            frmMain main = TwoSubAreas();
            main.SSTab1.SelectedIndex = 1;
            // Index 5 is the 100-year entry, and no Add or Run click follows. The period change
            // alone must refresh each lot's C, the list and lblWC.
            main.cboretPeriod.SelectedIndex = 5;
            // 100 years: 0.95 and 0.39; (0.95 * 4 + 0.39) / 5 = 0.838.
            Assert.Equal(new[] { "0.95", "0.39" }, ListedC(main));
            // The stored lot value changes, not only the list text.
            Assert.Equal(0.39, Module1.PjtCulvert[0].CulvertLot[1].RunoffCoeff);
            Assert.Equal("0.84", main.lblWC.Text);
        }

        [Fact]
        public void LengthsConvertToFeetAndAreasToAcres()
        {
            TestApp.NewMain();
            // 10 m at 3.2808 ft per m, checked to six places.
            Assert.Equal(32.808, Module3.ConvertLength(10, "m"), 6);
            // 12 * 2.47104
            Assert.Equal(29.65, Module2.AreaInSF("12.0 h"), 2);
            // A value ending in " f" is square feet, and 43560 of them give 1 acre.
            Assert.Equal(1.0, Module2.AreaInSF("43560 f"), 4);
        }

        [Theory]
        [InlineData("B", "25", 3.0, 5.0, 10.0, 8.92)]
        [InlineData("C", "100", 45.0, 30.0, 60.0, 4.63)]
        public void IntensityTakesTheDurationIntervalHoldingTC(string zone, string period, double tc, double lower, double upper, double i)
        {
            // B, T 25 (variate 3.1985): i(5) = 8.338, i(10) = 6.872, at 3 min 8.338 + 0.2931 * 2 = 8.92.
            // C, T 100 (variate 4.6001): i(30) = 5.530, i(60) = 3.726, at 45 min 4.63.
            TestApp.NewMain();
            // Period, zone and TC go straight onto culvert 0, with no form input involved.
            Module1.PjtCulvert[0].ReturnPeriod = period;
            Module1.PjtCulvert[0].CulvertIntInfo.RainfallZone = zone;
            Module1.PjtCulvert[0].CulvertIntInfo.TC = tc;
            Module3.FindIntensity(0);
            // PTC, PLEnd and PUEnd hold at index 0 the TC and the ends of its duration interval. A
            // TC of 3, below the first step, still gets 5 to 10 and is extrapolated.
            Assert.Equal(new[] { tc, lower, upper }, new[] { Module1.PTC[0], Module1.PLEnd[0], Module1.PUEnd[0] });
            Assert.Equal(i, Module1.PjtCulvert[0].CulvertI);
        }

        [Fact]
        public void UserDefinedSurfaceKeepsItsC()
        {
            frmMain main = NewCulvert();
            main.SSTab1.SelectedIndex = 2;
            main.cboSurface.SelectedIndex = 0;
            main.txtArea.Text = "2";
            main.cboAreaUnit.SelectedIndex = 0;
            main.cmdAdd.PerformClick();
            // The second lot uses a user-entered surface, and its area unit stays at index 0 from
            // the first lot.
            main.optUserC.Checked = true;
            main.txtUserSurface.Text = "Gravel yard";
            main.txtUserC.Text = "0.65";
            main.txtArea.Text = "2";
            main.cmdAdd.PerformClick();
            main.SSTab1.SelectedIndex = 1;
            // The period change lifts the table lot from 0.81 to 0.95 but leaves the user C at
            // 0.65.
            main.cboretPeriod.SelectedIndex = 5;
            // (0.95 * 2 + 0.65 * 2) / 4 = 0.80.
            Assert.Equal(new[] { "0.95", "0.65" }, ListedC(main));
            Assert.Equal(0.65, Module1.PjtCulvert[0].CulvertLot[1].RunoffCoeff);
            Assert.Equal("0.80", main.lblWC.Text);
        }

        [Fact]
        public void EachCulvertKeepsItsOwnReturnPeriod()
        {
            frmMain main = TestApp.NewMain();
            TestApp.AddCulvert(main, "C1");
            // C2 keeps the period already shown, so only Calculate stores it.
            TestApp.AddCulvert(main, "C2");
            // Both culverts share every input, so equal intensities show C2 got its own values.
            Assert.Equal(Module1.PjtCulvert[0].CulvertI, Module1.PjtCulvert[1].CulvertI);
            // Index 3 is 25 years; it must reach only C2, the culvert left selected, while C1
            // keeps 10.
            main.cboretPeriod.SelectedIndex = 3;
            main.cboSurface.SelectedIndex = 1;
            Assert.Equal(new[] { "10", "25" }, new[] { Module1.PjtCulvert[0].ReturnPeriod, Module1.PjtCulvert[1].ReturnPeriod });
        }
    }
}
