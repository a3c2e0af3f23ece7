using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RMA.Tests
{
    /// <summary>Opens RMA's main window afresh with an empty project, as frmAgree.Main does once the agreement is accepted.</summary>
    static class TestApp
    {
        public static frmMain NewMain()
        {
            frmMain.DefInstance.Dispose();
            frmMain.DefInstance = null;
            Module1.PjtCulvert = new[] { Module1.CulvertInfo.CreateInstance() };
            Module1.MyProject = Module1.ProjectInfo.CreateInstance();
            Module1.CulvertCount = 0;
            frmCulvertSelector.DefInstance.Close();
            frmMain main = frmMain.DefInstance;
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Runs act as a user would, answering each message box it shows with the named button and
        /// cancelling each file dialog; returns how many of them it showed.</summary>
        public static int Answering(string button, Action act)
        {
            var answered = new List<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
                    if (box != null)
                    {
                        answered.Add(box);
                        if (box.GetType().Name == "MessageBoxForm")
                        {
                            box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                        }
                        else
                        {
                            box.Close();
                        }
                    }
                };
                timer.Start();
                act();
            }
            return answered.Count;
        }

        /// <summary>The culvert's Q = C·i·A in cfs, to one decimal as the reports print it.</summary>
        public static double Q(int index)
        {
            Module1.CulvertInfo c = Module1.PjtCulvert[index];
            return Math.Round(c.CulvertC * c.CulvertI * c.CulvertA, 1, MidpointRounding.AwayFromZero);
        }

        /// <summary>Adds a culvert as a user does: its ID, intensity inputs, two sub-areas of 5 and 3 acres, Run.</summary>
        public static void AddCulvert(frmMain main, string id)
        {
            main.SSTab1.SelectedIndex = 1;
            main.cboCulvertNo2.Text = id;
            main.cmdAddCulvertNo2.PerformClick();
            main.cboCulvertNo2.Text = id;
            main.cboretPeriod.Text = "10";
            main.cboRFzone.Text = "B";
            main.txtEleRemote.Text = "120";
            main.txtEleCulvert.Text = "100";
            main.txtLenTravel.Text = "1000";
            // Items 0 and 1 both give factor 1; picking the item already shown would raise no change.
            main.cboTCFactorList.SelectedIndex = main.cboTCFactorList.SelectedIndex == 0 ? 1 : 0;
            main.cmdIntensity.PerformClick();
            main.SSTab1.SelectedIndex = 2;
            AddSubArea(main, 0, "5");
            AddSubArea(main, 2, "3");
            main.cmdRun.PerformClick();
        }

        static void AddSubArea(frmMain main, int surface, string acres)
        {
            main.cboSurface.SelectedIndex = surface;
            main.txtArea.Text = acres;
            main.cboAreaUnit.SelectedIndex = 0;
            main.cmdAdd.PerformClick();
        }
    }
}
