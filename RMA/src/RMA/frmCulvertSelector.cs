/*
 * Lets the user pick one culvert from the IDs in frmMain's cboCulvertNo2 and open its report,
 * display board or summary. Each button first calls CulvertToRun, which finds the index with
 * Module4.DetCulvertIndex and accepts it only when Module4.CheckCulvertB4Run returns a negative
 * value. Otherwise the user is told the data are not sufficient, and nothing opens. The summary
 * path reads this culvert's entries in PTC, PLEnd, PUEnd, PLC1, PLC2, PUC1 and PUC2, which
 * Module3.FindIntensity fills. Those arrays must therefore hold an entry at the culvert's index.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RMA
{
	internal class frmCulvertSelector
		: Form
	{

		#region "Upgrade Support "
		private static frmCulvertSelector defInstance;

		private static bool m_InitializingDefInstance;
		public static frmCulvertSelector DefInstance
		{
			get
			{
				if (defInstance == null || defInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					defInstance = new frmCulvertSelector();
					defInstance.Closed += new EventHandler(defInstance.ReleaseResources);
					m_InitializingDefInstance = false;
				}
				return defInstance;
			}
			set
			{
				defInstance = value;
			}
		}


		public frmCulvertSelector()
			: base()
		{
			if (defInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					defInstance = this;
				}
				else
				{
					try
					{
						//For the start-up form, the first instance created is the default instance.
						if (System.Reflection.Assembly.GetExecutingAssembly().EntryPoint.DeclaringType == this.GetType())
						{
							defInstance = this;
						}
					}
					catch
					{
					}
				}
			}

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}


		private void ReleaseResources(Object eventSender, EventArgs eventArgs)
		{
			Dispose(true);
			defInstance = null;
		}
		#endregion
		#region "Windows Form Designer generated code "
		public System.Windows.Forms.Label lblCulvertNo3;
		public System.Windows.Forms.ComboBox cboCulvertNo3;
		public System.Windows.Forms.Button cmdReport;
		public System.Windows.Forms.Button cmdDisplayBoard;
		public System.Windows.Forms.Button cmdSummary;
		public System.Windows.Forms.Button cmdClose;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.lblCulvertNo3 = new System.Windows.Forms.Label();
			this.cboCulvertNo3 = new System.Windows.Forms.ComboBox();
			this.cmdReport = new System.Windows.Forms.Button();
			this.cmdDisplayBoard = new System.Windows.Forms.Button();
			this.cmdSummary = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lblCulvertNo3
			//
			this.lblCulvertNo3.Location = new System.Drawing.Point(8, 19);
			this.lblCulvertNo3.Name = "lblCulvertNo3";
			this.lblCulvertNo3.Size = new System.Drawing.Size(65, 17);
			this.lblCulvertNo3.Text = "Culvert ID:";
			//
			//cboCulvertNo3
			//
			this.cboCulvertNo3.Location = new System.Drawing.Point(80, 16);
			this.cboCulvertNo3.Name = "cboCulvertNo3";
			this.cboCulvertNo3.Size = new System.Drawing.Size(169, 21);
			this.cboCulvertNo3.TabIndex = 0;
			//
			//cmdReport
			//
			this.cmdReport.BackColor = System.Drawing.SystemColors.Control;
			this.cmdReport.Location = new System.Drawing.Point(8, 56);
			this.cmdReport.Name = "cmdReport";
			this.cmdReport.Size = new System.Drawing.Size(113, 25);
			this.cmdReport.TabIndex = 1;
			this.cmdReport.Text = "Report";
			this.cmdReport.Click += new System.EventHandler(this.cmdReport_Click);
			//
			//cmdDisplayBoard
			//
			this.cmdDisplayBoard.BackColor = System.Drawing.SystemColors.Control;
			this.cmdDisplayBoard.Location = new System.Drawing.Point(136, 56);
			this.cmdDisplayBoard.Name = "cmdDisplayBoard";
			this.cmdDisplayBoard.Size = new System.Drawing.Size(113, 25);
			this.cmdDisplayBoard.TabIndex = 2;
			this.cmdDisplayBoard.Text = "Display Board";
			this.cmdDisplayBoard.Click += new System.EventHandler(this.cmdDisplayBoard_Click);
			//
			//cmdSummary
			//
			this.cmdSummary.BackColor = System.Drawing.SystemColors.Control;
			this.cmdSummary.Location = new System.Drawing.Point(8, 88);
			this.cmdSummary.Name = "cmdSummary";
			this.cmdSummary.Size = new System.Drawing.Size(113, 25);
			this.cmdSummary.TabIndex = 3;
			this.cmdSummary.Text = "Summary";
			this.cmdSummary.Click += new System.EventHandler(this.cmdSummary_Click);
			//
			//cmdClose
			//
			this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
			this.cmdClose.Location = new System.Drawing.Point(136, 88);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(113, 25);
			this.cmdClose.TabIndex = 4;
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			//
			//frmCulvertSelector
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(257, 124);
			this.Controls.Add(this.lblCulvertNo3);
			this.Controls.Add(this.cboCulvertNo3);
			this.Controls.Add(this.cmdReport);
			this.Controls.Add(this.cmdDisplayBoard);
			this.Controls.Add(this.cmdSummary);
			this.Controls.Add(this.cmdClose);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCulvertSelector";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select a Culvert";
			this.Load += new System.EventHandler(this.frmCulvertSelector_Load);
			this.ResumeLayout(false);
		}
		#endregion
		private void frmCulvertSelector_Load(Object eventSender, EventArgs eventArgs)
		{
			for (int I = 0; I <= frmMain.DefInstance.cboCulvertNo2.Items.Count - 1; I++)
			{
				cboCulvertNo3.Items.Add(Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboCulvertNo2, I));
			}
			// frmPrinterSelector's print-all loops run over this count.
			Module1.CulvertCount = cboCulvertNo3.Items.Count;
		}

		/// <summary>
		/// Returns the chosen culvert's index once CheckCulvertB4Run has recalculated it, or -1
		/// after telling the user its data are not sufficient.
		/// </summary>
		private int CulvertToRun()
		{
			int index = Module4.DetCulvertIndex(cboCulvertNo3.Text);
			if (Module4.CheckCulvertB4Run(index) >= 0)
			{
				MessageBox.Show("Information for Culvert ID: \" " + cboCulvertNo3.Text + " \"  is not sufficient", Application.ProductName);
				return -1;
			}
			return index;
		}

		private void cmdReport_Click(Object eventSender, EventArgs eventArgs)
		{
			int index = CulvertToRun();
			if (index < 0)
			{
				return;
			}
			// LotCount is stored as text: Val reads its leading number and Floor drops any
			// fraction, so "3" gives 3 and an empty string gives 0.
			int LotCount = Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[index].LotCount)));
			// The report pages that follow read this index and start from screen 0.
			Module1.CurrentCulvertIndex = index;
			Module1.ScreenPage = 0;
			// Print2Screen lists at most 12 lots; from 12 lots on further screens follow, and
			// PageSwitch then keeps both buttons enabled.
			Module1.LotMT12 = (LotCount >= 12) ? Module1.Yes : Module1.No;
			// As frmReport does between pages, the old report is closed so the first page is drawn
			// on a fresh form.
			frmReport.DefInstance.Close();
			Module6.Print2Screen(index, LotCount);
			Module4.PageSwitch();
		}

		private void cmdDisplayBoard_Click(Object eventSender, EventArgs eventArgs)
		{
			int index = CulvertToRun();
			if (index < 0)
			{
				return;
			}
			// Uses the same text-to-count conversion of LotCount as the report button.
			Module6.Print2DisplayBoard(index, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[index].LotCount))));
		}

		private void cmdSummary_Click(Object eventSender, EventArgs eventArgs)
		{
			int index = CulvertToRun();
			if (index < 0)
			{
				return;
			}
			// Recomputes i for every return period into MySummaryQ from this culvert's stored
			// duration interval. This comes before the ground and weighted-C steps, and that order
			// is kept.
			Module7.FindSummaryI(Module1.PTC[index], Module1.PLEnd[index], Module1.PUEnd[index], Module1.PLC1[index], Module1.PLC2[index], Module1.PUC1[index], Module1.PUC2[index]);
			Module7.FindSummaryGround(index);
			// FindSummaryGround has just run for this index. A negative entry stops the summary
			// before the weighted C is found or any file is written.
			if (Module1.SummaryCValue[index] < 0)
			{
				MessageBox.Show("Summary is not available due to the user-defined surface characters and C values", Application.ProductName);
				return;
			}
			Module7.FindSummaryWC(index);
			Module7.WriteSummary2File(index);
			// An open summary has already read the file, so it is rebuilt to show the new one.
			frmSummary.DefInstance.Close();
			frmSummary.DefInstance.Show();
		}

		private void cmdClose_Click(Object eventSender, EventArgs eventArgs)
		{
			DefInstance.Close();
		}
	}
}
