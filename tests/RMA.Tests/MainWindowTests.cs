/*
 * Checks the main window's lists, its project fields, culvert deletion, and the save and reopen
 * cycle through Module5. Save tests fill Module1.MyProject and PjtCulvert directly and call
 * Write2File on a temp file. Reopen then runs the open sequence on a fresh window:
 * FileFormatCheck, FindSecTitle, StoreInfo, retrieveProject and retrieveCulvertList, in that
 * order. The test then inspects the controls and the reloaded records. Prompts go through
 * TestApp.Answering, whose count of message boxes and file dialogs pins how many each action
 * raises.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace RMA.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowListsInitializeTables()
        {
            frmMain main = TestApp.NewMain();
            Assert.Equal("Rational Method Application", main.Text);
            // Each count fixes the size of a lookup list loaded when the window opens; adding or
            // removing a table row changes it.
            Assert.Equal(20, main.cboSurface.Items.Count);
            Assert.Equal(7, main.cboretPeriod.Items.Count);
            Assert.Equal(4, main.cboAreaUnit.Items.Count);
            Assert.Equal(3, main.cboRFzone.Items.Count);
            Assert.Equal(2, main.cboTravelUnit.Items.Count);
            Assert.Equal(7, main.cboTCFactorList.Items.Count);
        }

        [Fact]
        public void ProjectBoxesReachMyProject()
        {
            frmMain main = TestApp.NewMain();
            // Only typing happens, with no save or other click, yet MyProject must already hold
            // each value.
            main.txtProjectName.Text = "Bridge St";
            main.txtProjectNo.Text = "P-7";
            main.txtControlNo.Text = "C-9";
            main.txtProDescrpt.Text = "Widening";
            main.txtDate.Text = "01/02/2010";
            main.txtDesigner.Text = "Lee";
            Module1.ProjectInfo p = Module1.MyProject;
            Assert.Equal(new[] { "Bridge St", "P-7", "C-9", "Widening", "01/02/2010", "Lee" },
                new[] { p.Name, p.PorjectNo, p.ControlNo, p.Descrpt, p.Date, p.Designer });
        }

        [Fact]
        public void SavedProjectReopensWithCulvertsLotsAndIntensity()
        {
            TestApp.NewMain();
            Module1.MyProject.Name = "Bridge St";
            Module1.MyProject.Designer = "Lee";
            Module1.CulvertInfo c1 = Module1.CulvertInfo.CreateInstance();
            c1.CulvertNo = "C1";
            c1.ReturnPeriod = "10";
            // LotCount is text and must agree with the one-element CulvertLot array;
            // FailedSaveIsReportedAndLaterSavesStillWrite shows that a mismatch stops the write.
            c1.LotCount = "1";
            c1.CulvertLot = new[] { Module1.LotInfo.CreateInstance() };
            c1.CulvertLot[0].Surface = "Asphaltic";
            c1.CulvertLot[0].AreaUnitEntered = "2.0 a";
            c1.CulvertLot[0].RunoffCoeff = 0.81;
            c1.CulvertLot[0].Descrpt = "lot A";
            c1.CulvertIntInfo.RainfallZone = "B";
            c1.CulvertIntInfo.EleRemoteValue = 120;
            c1.CulvertIntInfo.EleRemoteUnit = "ft";
            c1.CulvertIntInfo.EleCulvertValue = 100;
            c1.CulvertIntInfo.EleCulvertUnit = "ft";
            c1.CulvertIntInfo.LenTravelValue = 300;
            // Travel length is in m while elevations are in ft, so each unit must come back as
            // saved.
            c1.CulvertIntInfo.LenTravelUnit = "m";
            c1.CulvertIntInfo.Factor4TC = 1;
            c1.CulvertIntInfo.Factor4TCSource = "Design Manual";
            // C2 carries only an ID, so the file also holds a culvert with no lots or intensity
            // data.
            Module1.CulvertInfo c2 = Module1.CulvertInfo.CreateInstance();
            c2.CulvertNo = "C2";
            Module1.PjtCulvert = new[] { c1, c2 };
            string file = Path.GetTempFileName();
            // The name is passed by ref because Write2File can replace it; a failed write sets it
            // to Untitled.
            Module5.Write2File(ref file);

            frmMain main = Reopen(file);
            Assert.Equal("Bridge St", main.txtProjectName.Text);
            Assert.Equal("Lee", Module1.MyProject.Designer);
            // Culverts keep their file order in cboCulvertNo2.
            Assert.Equal(new object[] { "C1", "C2" }, new[] { main.cboCulvertNo2.Items[0], main.cboCulvertNo2.Items[1] });
            Module1.CulvertInfo back = Module1.PjtCulvert[0];
            Assert.Equal("10", back.ReturnPeriod);
            Assert.Equal("Asphaltic", back.CulvertLot[0].Surface);
            Assert.Equal("2.0 a", back.CulvertLot[0].AreaUnitEntered);
            Assert.Equal("lot A", back.CulvertLot[0].Descrpt);
            Assert.Equal("B", back.CulvertIntInfo.RainfallZone);
            Assert.Equal(120, back.CulvertIntInfo.EleRemoteValue);
            Assert.Equal("m", back.CulvertIntInfo.LenTravelUnit);
            Assert.Equal("Design Manual", back.CulvertIntInfo.Factor4TCSource);
            // Selecting the second ID must switch lblCulvertID, so the reloaded list is tied to
            // its records.
            main.cboCulvertNo2.SelectedIndex = 1;
            Assert.Equal("C2", main.lblCulvertID.Text);
        }

        [Fact]
        public void DeletingACulvertMovesTheLaterOnesUp()
        {
            frmMain main = TestApp.NewMain();
            TestApp.AddCulvert(main, "C1");
            // C2 has an ID only, so its lot count is still empty.
            main.SSTab1.SelectedIndex = 1;
            main.cboCulvertNo2.Text = "C2";
            main.cmdAddCulvertNo2.PerformClick();
            TestApp.AddCulvert(main, "C3");
            main.SSTab1.SelectedIndex = 1;
            // C1 is selected and deleted with Yes to the one confirm box.
            main.cboCulvertNo2.SelectedIndex = 0;
            Assert.Equal(1, TestApp.Answering("Yes", () => main.cmdDelCulvertNo2.PerformClick()));
            Assert.Equal(new object[] { "C2", "C3" }, main.cboCulvertNo2.Items.Cast<object>());
            Assert.Equal(new[] { "C2", "C3" }, Module1.PjtCulvert.Take(2).Select(c => c.CulvertNo));
            // Each LotCount moves with its culvert: C2's empty value is now at index 0 and C3's
            // "2" at index 1.
            Assert.Equal(new[] { "", "2" }, Module1.PjtCulvert.Take(2).Select(c => c.LotCount));
            // The array shrinks by one rather than keeping a blank last record.
            Assert.Equal(2, Module1.PjtCulvert.Length);
        }

        [Fact]
        public void NewAsksWhereToSaveAProjectNeverSaved()
        {
            frmMain main = TestApp.NewMain();
            main.txtProjectName.Text = "Bridge St";
            // Yes to saving, then the file dialog is cancelled: nothing is written and the project stays.
            Assert.Equal(2, TestApp.Answering("Yes", () => main.mnuNew_Click(main.mnuNew, EventArgs.Empty)));
            Assert.False(File.Exists(main.Text));
            Assert.Equal("Bridge St", main.txtProjectName.Text);
        }

        [Fact]
        public void FailedSaveIsReportedAndLaterSavesStillWrite()
        {
            TestApp.NewMain();
            Module1.PjtCulvert[0].CulvertNo = "C1";
            // Two lots counted but one held: the write fails part way.
            Module1.PjtCulvert[0].LotCount = "2";
            Module1.PjtCulvert[0].CulvertLot = new[] { Module1.LotInfo.CreateInstance() };
            string file = Path.GetTempFileName();
            string name = file;
            // One OK answers the error message. The name comes back as Untitled, and the file
            // GetTempFileName created no longer exists.
            Assert.Equal(1, TestApp.Answering("OK", () => Module5.Write2File(ref name)));
            Assert.Equal("Untitled", name);
            Assert.False(File.Exists(file));
            Module1.PjtCulvert[0].LotCount = "1";
            // With count and array agreeing again, the same path writes with no message.
            Assert.Equal(0, TestApp.Answering("OK", () => Module5.Write2File(ref file)));
            Assert.Contains("Culvert No=C1", File.ReadAllLines(file));
            File.Delete(file);
        }

        [Fact]
        public void ProjectSavedBeforeAnyIntensityReopens()
        {
            TestApp.NewMain();
            Module1.MyProject.Name = "Bridge St";
            // Only the ID is set, so intensity fields keep their CreateInstance values, and the
            // file must still pass the check and reopen.
            Module1.PjtCulvert[0].CulvertNo = "C1";
            string file = Path.GetTempFileName();
            Module5.Write2File(ref file);

            frmMain main = Reopen(file);
            Assert.Equal("Bridge St", main.txtProjectName.Text);
            Assert.Equal(new object[] { "C1" }, main.cboCulvertNo2.Items.Cast<object>());
        }

        /// <summary>Opens a saved project in a fresh main window as File > Open does, with no message shown, and deletes the file.</summary>
        static frmMain Reopen(string file)
        {
            frmMain main = TestApp.NewMain();
            // 11 marks a saved project file; the last test shows -11 for text lacking the RMA
            // keys.
            Assert.Equal(11, Module5.FileFormatCheck(file));
            // A count of zero means the four calls raise no message at all.
            Assert.Equal(0, TestApp.Answering("OK", () =>
            {
                Module5.FindSecTitle(file);
                Module5.StoreInfo(file);
                Module5.retrieveProject();
                Module5.retrieveCulvertList();
            }));
            // The file is deleted only after all four calls have read it.
            File.Delete(file);
            return main;
        }

        [Fact]
        public void FileFormatCheckRefusesTextWithoutRmaKeys()
        {
            string file = Path.GetTempFileName();
            // A file with a project-name line but no other RMA key is still refused.
            File.WriteAllText(file, "Project Name=Bridge St\r\nsome notes\r\n");
            Assert.Equal(-11, Module5.FileFormatCheck(file));
            File.Delete(file);
        }
    }
}
