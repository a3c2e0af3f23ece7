/*
 * Shows a read-only table of runoff coefficients, one row per surface and one column per return
 * period, built from Module1.Ground when the form loads. The grid has no rows or columns until the
 * Load handler adds them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RMA
{
	internal class frmRPTable
		: Form
	{

		#region "Upgrade Support "
		private static frmRPTable defInstance;

		private static bool m_InitializingDefInstance;
		public static frmRPTable DefInstance
		{
			get
			{
				if (defInstance == null || defInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					defInstance = new frmRPTable();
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


		public frmRPTable()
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
		public System.Windows.Forms.DataGridView grdRPTable;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.grdRPTable = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize) (this.grdRPTable)).BeginInit();
			this.SuspendLayout();
			//
			//grdRPTable
			//
			this.grdRPTable.AllowUserToAddRows = false;
			this.grdRPTable.AllowUserToDeleteRows = false;
			this.grdRPTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.grdRPTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdRPTable.Name = "grdRPTable";
			this.grdRPTable.ReadOnly = true;
			this.grdRPTable.RowHeadersVisible = false;
			this.grdRPTable.TabIndex = 0;
			//
			//frmRPTable
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(481, 465);
			this.Controls.Add(this.grdRPTable);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Name = "frmRPTable";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Runoff Coefficient C by Return Period (year)";
			this.Load += new System.EventHandler(this.frmRPTable_Load);
			((System.ComponentModel.ISupportInitialize) (this.grdRPTable)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private void frmRPTable_Load(Object eventSender, EventArgs eventArgs)
		{
			// The same 20 surfaces and 7 return periods that Module2.FindC looks C up in.
			grdRPTable.Columns.Add("Surface", "Surface");
			for (int k = 0; k <= 6; k++)
			{
				// Headers come from Ground[0] alone, so column RPk is read as that period for
				// every surface; the columns are named RP0 to RP6.
				grdRPTable.Columns.Add("RP" + k, Module1.Ground[0].ReturnPeriod[k].ToString());
			}
			// Rows 0 to 19 need all twenty Ground entries to exist.
			for (int I = 0; I <= 19; I++)
			{
				// Eight cells: the surface name, then the seven coefficients in column order.
				object[] row = new object[8];
				row[0] = Module1.Ground[I].Surface;
				for (int k = 0; k <= 6; k++)
				{
					// Rounded to two places as text, so 0.347 shows as 0.35.
					row[k + 1] = Module1.Ground[I].RunoffCoeff[k].ToString("0.00");
				}
				grdRPTable.Rows.Add(row);
			}
		}
	}
}
