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
            frmMain main = frmMain.DefInstance;
            main.Show();
            Application.DoEvents();
            return main;
        }
    }
}
