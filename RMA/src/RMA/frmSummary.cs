/*
 * Shows the table that Module7.WriteSummary2File writes to Module1.summarypath, in a read-only
 * Courier New box titled with Module1.Filename. Load reads the whole file in one pass. Access goes
 * through DefInstance, which rebuilds the form once it has been closed and disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;

namespace RMA
{
	internal class frmSummary
		: Form
	{

		#region "Upgrade Support "
		private static frmSummary defInstance;

		private static bool m_InitializingDefInstance;
		/// <summary>
		/// Same default-instance pattern as frmAgree: rebuilt after disposal, cleared when closed.
		/// </summary>
		public static frmSummary DefInstance
		{
			get
			{
				if (defInstance == null || defInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					defInstance = new frmSummary();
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


		/// <summary>
		/// The entry point lies on frmAgree, so the reflection check never matches here. Only a
		/// form built by the DefInstance getter becomes the default.
		/// </summary>
		public frmSummary()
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


		/// <summary>
		/// Runs on Closed for getter-built forms: it disposes the form, then clears defInstance so
		/// the next DefInstance call builds a new one.
		/// </summary>
		private void ReleaseResources(Object eventSender, EventArgs eventArgs)
		{
			Dispose(true);
			defInstance = null;
		}
		#endregion
		#region "Windows Form Designer generated code "
		private IContainer components;
		public System.Windows.Forms.ToolTip ToolTipMain;
		public System.Windows.Forms.Button cmdClose;
		public System.Windows.Forms.TextBox txtSummary;
		public System.Windows.Forms.GroupBox Frame1;

		[DebuggerNonUserCode]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummary));
			this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.cmdClose = new System.Windows.Forms.Button();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.txtSummary = new System.Windows.Forms.TextBox();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			//
			//ToolTipMain
			//
			//
			//cmdClose
			//
			this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
			this.cmdClose.CausesValidation = true;
			this.cmdClose.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdClose.Enabled = true;
			this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cmdClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdClose.Location = new System.Drawing.Point(152, 208);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdClose.Size = new System.Drawing.Size(57, 25);
			this.cmdClose.TabIndex = 2;
			this.cmdClose.TabStop = true;
			this.cmdClose.Text = "Close";
			this.cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			//
			//Frame1
			//
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this.txtSummary);
			this.Frame1.Enabled = true;
			this.Frame1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Location = new System.Drawing.Point(8, 16);
			this.Frame1.Name = "Frame1";
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(345, 185);
			this.Frame1.TabIndex = 0;
			this.Frame1.Text = "Summary";
			this.Frame1.Visible = true;
			//
			//txtSummary
			//
			this.txtSummary.AcceptsReturn = true;
			this.txtSummary.AutoSize = false;
			this.txtSummary.BackColor = System.Drawing.Color.White;
			this.txtSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSummary.CausesValidation = true;
			this.txtSummary.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtSummary.Enabled = true;
			this.txtSummary.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.txtSummary.ForeColor = System.Drawing.Color.Black;
			this.txtSummary.HideSelection = true;
			this.txtSummary.Location = new System.Drawing.Point(8, 16);
			this.txtSummary.MaxLength = 0;
			this.txtSummary.Multiline = true;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.ReadOnly = true;
			this.txtSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSummary.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSummary.Size = new System.Drawing.Size(329, 161);
			this.txtSummary.TabIndex = 1;
			this.txtSummary.TabStop = true;
			this.txtSummary.Text = "Text1";
			this.txtSummary.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSummary.Visible = true;
			//
			//frmSummary
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(363, 245);
			this.ControlBox = true;
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.Frame1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Enabled = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.HelpButton = false;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("frmSummary.Icon")));
			this.KeyPreview = false;
			this.Location = new System.Drawing.Point(4, 23);
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Name = "frmSummary";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.Load += new System.EventHandler(this.frmSummary_Load);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion 
		private void cmdClose_Click(Object eventSender, EventArgs eventArgs)
		{
			// The summary file is deleted on close, so it exists only while this window is open
			// and must be rewritten before the next showing.
			DefInstance.Close();
			// Close fires Closed first, so ReleaseResources has already disposed the form and
			// cleared defInstance by the time the file is deleted.
			System.IO.File.Delete(Module1.summarypath);
		}

		private void frmSummary_Load(Object eventSender, EventArgs eventArgs)
		{
			DefInstance.Text = Module1.Filename;
			// Reads the whole file written by WriteSummary2File, so file number 1 must be free.
			// The Courier New box keeps the fixed-width columns aligned.
			FileSystem.FileOpen(1, Module1.summarypath, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
			// FileOpen sits outside the try, so a missing file throws out of Load. Once the file
			// is open, the finally releases file number 1 even if the read fails.
			try
			{
				txtSummary.Text = FileSystem.InputString(1, (int) FileSystem.LOF(1));
				txtSummary.SelectionStart = 0;
			}
			finally
			{
				FileSystem.FileClose(1);
			}
		}
	}
}
