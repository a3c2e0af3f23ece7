using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Zenletia.VB6.Gui;
namespace RMA
{
    partial class frmMain
        : System.Windows.Forms.Form
    {

        #region "Upgrade Support "
        private static frmMain m_vb6FormDefInstance;
        private static bool m_InitializingDefInstance;
        public static frmMain DefInstance
        {
            get
            {
                // A form that was closed has been disposed through ReleaseResources, so a disposed
                // instance is treated like a missing one and replaced. Without the IsDisposed
                // check, callers would get back a form they can no longer show.
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    // This flag tells the constructor that the getter is creating the instance, so
                    // the constructor registers it as the default right away. The getter then
                    // assigns the same object again.
                    m_InitializingDefInstance = true;
                    m_vb6FormDefInstance = new frmMain();
                    // Closing the default form disposes it, so the next DefInstance access builds
                    // a fresh one instead of reusing closed controls.
                    m_vb6FormDefInstance.Closed += new System.EventHandler(m_vb6FormDefInstance.ReleaseResources);
                    m_InitializingDefInstance = false;
                }
                return m_vb6FormDefInstance;
            }
            // Setting null, or a disposed form, makes the next get create a new instance.
            set
            {
                m_vb6FormDefInstance = value;
            }
        }
        #endregion
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTipMain;
        public System.Windows.Forms.ToolStripMenuItem mnuNew;
        public System.Windows.Forms.ToolStripMenuItem mnuOpen;
        public System.Windows.Forms.ToolStripMenuItem mnuSave;
        public System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        public System.Windows.Forms.ToolStripMenuItem mnuExit;
        public System.Windows.Forms.ToolStripMenuItem mnuFile;
        public System.Windows.Forms.ToolStripMenuItem mnuAbout;
        public System.Windows.Forms.ToolStripMenuItem mnuBeta;
        public System.Windows.Forms.ToolStripMenuItem mnuRun;
        public System.Windows.Forms.MenuStrip MainMenu1;
        public System.Windows.Forms.Button cmdClose;
        public System.Windows.Forms.Button cmdRunApp;
        public System.Windows.Forms.Label Label29;
        public System.Windows.Forms.Label Label30;
        public System.Windows.Forms.TextBox txtProjectNo;
        public System.Windows.Forms.TextBox txtProDescrpt;
        public System.Windows.Forms.TextBox txtDesigner;
        public System.Windows.Forms.TextBox txtDate;
        public System.Windows.Forms.TextBox txtControlNo;
        public System.Windows.Forms.TextBox txtProjectName;
        public System.Windows.Forms.Label Label25;
        public System.Windows.Forms.Label lblTime;
        public System.Windows.Forms.Label Label17;
        public System.Windows.Forms.Label Label24;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.Timer Timer1;
        public System.Windows.Forms.OpenFileDialog CmnDialog1Open;
        public System.Windows.Forms.SaveFileDialog CmnDialog1Save;
        public System.Windows.Forms.FontDialog CmnDialog1Font;
        public System.Windows.Forms.ColorDialog CmnDialog1Color;
        public System.Windows.Forms.PrintDialog CmnDialog1Print;
        private System.Windows.Forms.TabPage _SSTab1_TabPage0;
        public System.Windows.Forms.TextBox txtCorFactor;
        public System.Windows.Forms.RadioButton optUser;
        public System.Windows.Forms.ComboBox cboTCFactorList;
        public System.Windows.Forms.RadioButton optManual;
        public System.Windows.Forms.Label lblCorFactor;
        public System.Windows.Forms.GroupBox Frame4;
        public System.Windows.Forms.Button cmdRFMap;
        public System.Windows.Forms.Button cmdFqyTable;
        public System.Windows.Forms.ComboBox cboretPeriod;
        public System.Windows.Forms.Button cmdRetrieveNo2;
        public System.Windows.Forms.Button cmdDelCulvertNo2;
        public System.Windows.Forms.Button cmdAddCulvertNo2;
        public System.Windows.Forms.ComboBox cboCulvertNo2;
        public System.Windows.Forms.ComboBox cboTravelUnit;
        public System.Windows.Forms.ComboBox cboCulvertUnit;
        public System.Windows.Forms.ComboBox cboRemoteUnit;
        public System.Windows.Forms.TextBox txtLenTravel;
        public System.Windows.Forms.TextBox txtEleCulvert;
        public System.Windows.Forms.TextBox txtEleRemote;
        public System.Windows.Forms.ComboBox cboRFzone;
        public System.Windows.Forms.Label Label19;
        public System.Windows.Forms.Label Label18;
        public System.Windows.Forms.Label lblRFZone;
        public System.Windows.Forms.Label Label7;
        public System.Windows.Forms.Label Label20;
        public System.Windows.Forms.Label Label15;
        public System.Windows.Forms.Label Label14;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.GroupBox Frame3;
        public System.Windows.Forms.ListBox lstIntensity;
        public System.Windows.Forms.Button cmdIntensity;
        public System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.TabPage _SSTab1_TabPage1;
        public System.Windows.Forms.TextBox txtUserSurface;
        public System.Windows.Forms.TextBox txtUserC;
        public System.Windows.Forms.RadioButton optUserC;
        public System.Windows.Forms.RadioButton optManualC;
        public System.Windows.Forms.Label Label21;
        public System.Windows.Forms.Label lblLot;
        public System.Windows.Forms.Label Label22;
        public System.Windows.Forms.Label lblTA;
        public System.Windows.Forms.Label Label23;
        public System.Windows.Forms.Label lblWC;
        public System.Windows.Forms.GroupBox Frame5;
        public System.Windows.Forms.ListBox lstAreaInfo;
        public System.Windows.Forms.Button cmdAdd;
        public System.Windows.Forms.Button cmdRemove;
        public System.Windows.Forms.Button cmdRemoveAll;
        public System.Windows.Forms.Button cmdRun;
        public System.Windows.Forms.GroupBox Frame2;
        public System.Windows.Forms.TextBox txtDesCrption;
        public System.Windows.Forms.ComboBox cboAreaUnit;
        public System.Windows.Forms.TextBox txtArea;
        public System.Windows.Forms.ComboBox cboSurface;
        public System.Windows.Forms.TextBox txtCulvertDescrpt;
        public System.Windows.Forms.ComboBox cboCulvertNo1;
        public System.Windows.Forms.Button cmdDelCulvert1;
        public System.Windows.Forms.Button cmdAddCulvert1;
        public System.Windows.Forms.Button cmdRetrieveNo1;
        public System.Windows.Forms.Label Label26;
        public System.Windows.Forms.Label lblCulvertID;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label16;
        public System.Windows.Forms.GroupBox fra4;
        public System.Windows.Forms.Label Label31;
        public System.Windows.Forms.Label lblCU;
        public System.Windows.Forms.Label lblCD;
        public System.Windows.Forms.Label lblCValue;
        public System.Windows.Forms.Label Label28;
        public System.Windows.Forms.Label Label27;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label Label9;
        private System.Windows.Forms.TabPage _SSTab1_TabPage2;
        public System.Windows.Forms.TabControl SSTab1;
        private Zenletia.VB6.Gui.ListBoxHelper listBoxHelper1;
        private Zenletia.VB6.Gui.CommandButtonHelper commandButtonHelper1;
        private int SSTab1PreviousTab;
        private bool isInitializingComponent;
        public frmMain()
            : base()
        {

            // The constructor only claims the default slot while it is empty. A second frmMain
            // created with new never replaces an existing default instance.
            if (m_vb6FormDefInstance == null)
            {
                if (m_InitializingDefInstance)
                {
                    m_vb6FormDefInstance = this;
                }
                else
                {
                    // Assembly.EntryPoint is null when the executing assembly has no entry point,
                    // and the null dereference that follows is swallowed here. In that case the
                    // form simply does not become the default instance.
                    try
                    {
                        //For the start-up form, the first instance created is the default instance.
                        if (System.Reflection.Assembly.GetExecutingAssembly().EntryPoint.DeclaringType == this.GetType())
                        {
                            m_vb6FormDefInstance = this;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            //This call is required by the Windows Form Designer.
            isInitializingComponent = true;
            InitializeComponent();
            isInitializingComponent = false;
            // SSTab1 exists only after InitializeComponent, so the starting tab index can't be
            // captured any earlier.
            SSTab1PreviousTab = SSTab1.SelectedIndex;
        }
        /// <summary>
        /// Handler for the Closed event wired in DefInstance. It exists only for the default
        /// instance.
        /// </summary>
        private void ReleaseResources(object eventSender, System.EventArgs eventArgs)
        {
            Dispose(true);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            // Components are released only on an explicit Dispose (Disposing true), not when
            // called from the finalizer.
            if (Disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

    }

}
