/*
 * Shows a dialog where the user picks a printer or an output file, and either the current culvert
 * or every culvert, then passes that choice to report routines in Module6. Load centres the form,
 * calls Module4.PrinterList and reads the first entry of the printer box. The two output radio
 * buttons enable either the printer box or the path box and Browse button, and Browse fills the
 * path. OK turns the four combinations into an option number that selects which routines run. A
 * static default instance is shared by the handlers through DefInstance and is rebuilt after each
 * close, because Closed disposes the form and clears it.
 */
using Microsoft.VisualBasic.Compatibility.VB6;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RMA
{
	/// <summary>
	/// Dialog that picks the output (a local printer or a file) and the range (current culvert or
	/// all), then runs the report calls for that choice.
	/// </summary>
	internal class frmPrinterSelector
		: System.Windows.Forms.Form
	{

		#region Default Instance

		/// <summary>
		/// Shared by every handler through DefInstance. It is null until the first access, and
		/// again between a close and the next access.
		/// </summary>
		private static frmPrinterSelector m_vb6FormDefInstance;
		/// <summary>
		/// True only while the DefInstance getter runs the constructor, so the constructor knows to
		/// register itself.
		/// </summary>
		private static bool m_InitializingDefInstance;

		/// <summary>
		/// Creates a new form when none exists or the last one was disposed. The flag set around
		/// the constructor call makes that instance register itself as the default.
		/// </summary>
		public static frmPrinterSelector DefInstance
		{
			get
			{
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new frmPrinterSelector();
					// The getter also checks IsDisposed, so a form that was disposed without
					// raising Closed is replaced as well.
					m_vb6FormDefInstance.Closed += new EventHandler(m_vb6FormDefInstance.ReleaseResources);
					m_InitializingDefInstance = false;
				}
				return m_vb6FormDefInstance;
			}
			set
			{
				// Assigning an instance here skips the Closed hookup that the getter adds.
				// Assigning null makes the next get build a new form.
				m_vb6FormDefInstance = value;
			}
		}

		/// <summary>
		/// An instance becomes the default only when none exists and it is built by DefInstance or
		/// is the start-up form.
		/// </summary>
		public frmPrinterSelector()
		{
			if (m_vb6FormDefInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					m_vb6FormDefInstance = this;
				}
				else
				{
					// EntryPoint is null when the executing assembly has no entry point. The
					// resulting exception is swallowed, and no default is set.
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
		}

		/// <summary>
		/// On Closed the form is disposed and the default is cleared, so the next DefInstance
		/// access builds a fresh form.
		/// </summary>
		private void ReleaseResources(Object eventSender, EventArgs eventArgs)
		{
			// Dispose(true) also disposes the components container, which owns ToolTipMain.
			Dispose(true);
			m_vb6FormDefInstance = null;
		}

		#endregion

		#region Windows Form Designer generated code
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) {
				if (!(components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTipMain;
		/// <summary>
		/// cmdBrowse and txtFileLocation start disabled because opt2Printer starts checked. The
		/// CheckedChanged handlers flip them after that.
		/// </summary>
		public System.Windows.Forms.Button cmdBrowse;
		public System.Windows.Forms.TextBox txtFileLocation;
		public System.Windows.Forms.ComboBox cboPrinterList;
		public System.Windows.Forms.RadioButton opt2Printer;
		public System.Windows.Forms.RadioButton opt2File;
		public System.Windows.Forms.Label lblFileLocation;
		public System.Windows.Forms.Label lblPrinterList;
		public System.Windows.Forms.GroupBox Frame2;
		public System.Windows.Forms.RadioButton optPrintAll;
		public System.Windows.Forms.RadioButton optPrintCulvert;
		public System.Windows.Forms.GroupBox Frame1;
		public System.Windows.Forms.Button cmdCnacel;
		public System.Windows.Forms.Button cmdOK;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough]
		private  void  InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(frmPrinterSelector));
			this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.cmdBrowse = new System.Windows.Forms.Button();
			this.txtFileLocation = new System.Windows.Forms.TextBox();
			this.cboPrinterList = new System.Windows.Forms.ComboBox();
			this.opt2Printer = new System.Windows.Forms.RadioButton();
			this.opt2File = new System.Windows.Forms.RadioButton();
			this.lblFileLocation = new System.Windows.Forms.Label();
			this.lblPrinterList = new System.Windows.Forms.Label();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.optPrintAll = new System.Windows.Forms.RadioButton();
			this.optPrintCulvert = new System.Windows.Forms.RadioButton();
			this.cmdCnacel = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			//
			//Frame2
			//
			this.Frame2.BackColor = System.Drawing.Color.Silver;
			this.Frame2.Controls.Add(this.cmdBrowse);
			this.Frame2.Controls.Add(this.txtFileLocation);
			this.Frame2.Controls.Add(this.cboPrinterList);
			this.Frame2.Controls.Add(this.opt2Printer);
			this.Frame2.Controls.Add(this.opt2File);
			this.Frame2.Controls.Add(this.lblFileLocation);
			this.Frame2.Controls.Add(this.lblPrinterList);
			this.Frame2.Enabled = true;
			this.Frame2.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Frame2.ForeColor = System.Drawing.Color.Black;
			this.Frame2.Location = new System.Drawing.Point(8, 8);
			this.Frame2.Name = "Frame2";
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Size = new System.Drawing.Size(265, 161);
			this.Frame2.TabIndex = 5;
			this.Frame2.Text = "Printout Option";
			this.Frame2.Visible = true;
			//
			//cmdBrowse
			//
			this.cmdBrowse.BackColor = System.Drawing.SystemColors.Control;
			this.cmdBrowse.CausesValidation = true;
			this.cmdBrowse.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdBrowse.Enabled = false;
			this.cmdBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cmdBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdBrowse.Location = new System.Drawing.Point(208, 128);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdBrowse.Size = new System.Drawing.Size(49, 17);
			this.cmdBrowse.TabIndex = 10;
			this.cmdBrowse.TabStop = true;
			this.cmdBrowse.Text = "Browse";
			this.cmdBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			//
			//txtFileLocation
			//
			this.txtFileLocation.AcceptsReturn = true;
			this.txtFileLocation.AutoSize = false;
			this.txtFileLocation.BackColor = System.Drawing.Color.White;
			this.txtFileLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFileLocation.CausesValidation = true;
			this.txtFileLocation.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFileLocation.Enabled = false;
			this.txtFileLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.txtFileLocation.ForeColor = System.Drawing.Color.Black;
			this.txtFileLocation.HideSelection = true;
			this.txtFileLocation.Location = new System.Drawing.Point(8, 128);
			this.txtFileLocation.MaxLength = 0;
			this.txtFileLocation.Multiline = false;
			this.txtFileLocation.Name = "txtFileLocation";
			this.txtFileLocation.ReadOnly = false;
			this.txtFileLocation.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtFileLocation.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtFileLocation.Size = new System.Drawing.Size(193, 19);
			this.txtFileLocation.TabIndex = 9;
			this.txtFileLocation.TabStop = true;
			this.txtFileLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtFileLocation.Visible = true;
			//
			//cboPrinterList
			//
			this.cboPrinterList.BackColor = System.Drawing.Color.White;
			this.cboPrinterList.CausesValidation = true;
			this.cboPrinterList.Cursor = System.Windows.Forms.Cursors.Default;
			this.cboPrinterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPrinterList.Enabled = true;
			this.cboPrinterList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cboPrinterList.ForeColor = System.Drawing.Color.Black;
			this.cboPrinterList.IntegralHeight = true;
			this.cboPrinterList.Location = new System.Drawing.Point(8, 56);
			this.cboPrinterList.Name = "cboPrinterList";
			this.cboPrinterList.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboPrinterList.Size = new System.Drawing.Size(241, 21);
			this.cboPrinterList.Sorted = false;
			this.cboPrinterList.TabIndex = 8;
			this.cboPrinterList.TabStop = true;
			this.cboPrinterList.Visible = true;
			//
			//opt2Printer
			//
			this.opt2Printer.Appearance = System.Windows.Forms.Appearance.Normal;
			this.opt2Printer.BackColor = System.Drawing.Color.Silver;
			this.opt2Printer.CausesValidation = true;
			this.opt2Printer.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.opt2Printer.Checked = true;
			this.opt2Printer.Cursor = System.Windows.Forms.Cursors.Default;
			this.opt2Printer.Enabled = true;
			this.opt2Printer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.opt2Printer.ForeColor = System.Drawing.Color.Black;
			this.opt2Printer.Location = new System.Drawing.Point(8, 16);
			this.opt2Printer.Name = "opt2Printer";
			this.opt2Printer.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.opt2Printer.Size = new System.Drawing.Size(97, 17);
			this.opt2Printer.TabIndex = 7;
			this.opt2Printer.TabStop = true;
			this.opt2Printer.Text = "Send to printer";
			this.opt2Printer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.opt2Printer.Visible = true;
			//
			//opt2File
			//
			this.opt2File.Appearance = System.Windows.Forms.Appearance.Normal;
			this.opt2File.BackColor = System.Drawing.Color.Silver;
			this.opt2File.CausesValidation = true;
			this.opt2File.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.opt2File.Checked = false;
			this.opt2File.Cursor = System.Windows.Forms.Cursors.Default;
			this.opt2File.Enabled = true;
			this.opt2File.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.opt2File.ForeColor = System.Drawing.Color.Black;
			this.opt2File.Location = new System.Drawing.Point(8, 88);
			this.opt2File.Name = "opt2File";
			this.opt2File.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.opt2File.Size = new System.Drawing.Size(81, 17);
			this.opt2File.TabIndex = 6;
			this.opt2File.TabStop = true;
			this.opt2File.Text = "Send  to file";
			this.opt2File.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.opt2File.Visible = true;
			//
			//lblFileLocation
			//
			this.lblFileLocation.AutoSize = true;
			this.lblFileLocation.BackColor = System.Drawing.Color.Silver;
			this.lblFileLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblFileLocation.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFileLocation.Enabled = true;
			this.lblFileLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblFileLocation.ForeColor = System.Drawing.Color.Black;
			this.lblFileLocation.Location = new System.Drawing.Point(8, 112);
			this.lblFileLocation.Name = "lblFileLocation";
			this.lblFileLocation.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFileLocation.Size = new System.Drawing.Size(56, 13);
			this.lblFileLocation.TabIndex = 12;
			this.lblFileLocation.Text = "File location";
			this.lblFileLocation.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblFileLocation.UseMnemonic = true;
			this.lblFileLocation.Visible = true;
			//
			//lblPrinterList
			//
			this.lblPrinterList.AutoSize = true;
			this.lblPrinterList.BackColor = System.Drawing.Color.Silver;
			this.lblPrinterList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblPrinterList.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPrinterList.Enabled = true;
			this.lblPrinterList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblPrinterList.ForeColor = System.Drawing.Color.Black;
			this.lblPrinterList.Location = new System.Drawing.Point(8, 40);
			this.lblPrinterList.Name = "lblPrinterList";
			this.lblPrinterList.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPrinterList.Size = new System.Drawing.Size(115, 13);
			this.lblPrinterList.TabIndex = 11;
			this.lblPrinterList.Text = "Select a printer in the list";
			this.lblPrinterList.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblPrinterList.UseMnemonic = true;
			this.lblPrinterList.Visible = true;
			//
			//Frame1
			//
			this.Frame1.BackColor = System.Drawing.Color.Silver;
			this.Frame1.Controls.Add(this.optPrintAll);
			this.Frame1.Controls.Add(this.optPrintCulvert);
			this.Frame1.Enabled = true;
			this.Frame1.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Frame1.ForeColor = System.Drawing.Color.Black;
			this.Frame1.Location = new System.Drawing.Point(8, 176);
			this.Frame1.Name = "Frame1";
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(265, 65);
			this.Frame1.TabIndex = 2;
			this.Frame1.Text = "Print Range";
			this.Frame1.Visible = true;
			//
			//optPrintAll
			//
			this.optPrintAll.Appearance = System.Windows.Forms.Appearance.Normal;
			this.optPrintAll.BackColor = System.Drawing.Color.Silver;
			this.optPrintAll.CausesValidation = true;
			this.optPrintAll.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optPrintAll.Checked = false;
			this.optPrintAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.optPrintAll.Enabled = true;
			this.optPrintAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.optPrintAll.ForeColor = System.Drawing.Color.Black;
			this.optPrintAll.Location = new System.Drawing.Point(88, 40);
			this.optPrintAll.Name = "optPrintAll";
			this.optPrintAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optPrintAll.Size = new System.Drawing.Size(49, 17);
			this.optPrintAll.TabIndex = 4;
			this.optPrintAll.TabStop = true;
			this.optPrintAll.Text = "All";
			this.optPrintAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optPrintAll.Visible = true;
			//
			//optPrintCulvert
			//
			this.optPrintCulvert.Appearance = System.Windows.Forms.Appearance.Normal;
			this.optPrintCulvert.BackColor = System.Drawing.Color.Silver;
			this.optPrintCulvert.CausesValidation = true;
			this.optPrintCulvert.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optPrintCulvert.Checked = true;
			this.optPrintCulvert.Cursor = System.Windows.Forms.Cursors.Default;
			this.optPrintCulvert.Enabled = true;
			this.optPrintCulvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.optPrintCulvert.ForeColor = System.Drawing.Color.Black;
			this.optPrintCulvert.Location = new System.Drawing.Point(88, 16);
			this.optPrintCulvert.Name = "optPrintCulvert";
			this.optPrintCulvert.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optPrintCulvert.Size = new System.Drawing.Size(105, 13);
			this.optPrintCulvert.TabIndex = 3;
			this.optPrintCulvert.TabStop = true;
			this.optPrintCulvert.Text = "Current Culvert";
			this.optPrintCulvert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optPrintCulvert.Visible = true;
			//
			//cmdCnacel
			//
			this.cmdCnacel.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCnacel.CausesValidation = true;
			this.cmdCnacel.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdCnacel.Enabled = true;
			this.cmdCnacel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cmdCnacel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdCnacel.Location = new System.Drawing.Point(184, 248);
			this.cmdCnacel.Name = "cmdCnacel";
			this.cmdCnacel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdCnacel.Size = new System.Drawing.Size(57, 25);
			this.cmdCnacel.TabIndex = 1;
			this.cmdCnacel.TabStop = true;
			this.cmdCnacel.Text = "Cancel";
			this.cmdCnacel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdCnacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			//
			//cmdOK
			//
			this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOK.CausesValidation = true;
			this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdOK.Enabled = true;
			this.cmdOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cmdOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdOK.Location = new System.Drawing.Point(40, 248);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdOK.Size = new System.Drawing.Size(57, 25);
			this.cmdOK.TabIndex = 0;
			this.cmdOK.TabStop = true;
			this.cmdOK.Text = "OK";
			this.cmdOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;

            //
            //frmPrinterSelector
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(287, 283);
			this.ControlBox = true;
			this.Controls.Add(Frame2);
			this.Controls.Add(Frame1);
			this.Controls.Add(cmdCnacel);
			this.Controls.Add(cmdOK);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Enabled = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.HelpButton = false;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("frmPrinterSelector.Icon")));
			this.KeyPreview = false;
			this.Location = new System.Drawing.Point(4, 23);
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Name = "frmPrinterSelector";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.cmdCnacel.Click += new EventHandler(this.cmdCnacel_Click);
            this.Load += new EventHandler(this.frmPrinterSelector_Load);
            this.cmdBrowse.Click += new EventHandler(this.cmdBrowse_Click);
            this.opt2File.CheckedChanged += new EventHandler(this.opt2File_CheckedChanged);
            this.opt2Printer.CheckedChanged += new EventHandler(this.opt2Printer_CheckedChanged);
		}
		#endregion
        #region MigrationSupportCode
        private void frmPrinterSelector_Load(System.Object eventSender, System.EventArgs eventArgs)
		{

			// Centres on the primary screen. A 1024-pixel-wide screen and a 295-pixel-wide form
			// give (1024 - 295) / 2.0 = 364.5, which truncates to 364.
			this.Left = (int) (((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2.0));
			this.Top = (int) (((Screen.PrimaryScreen.Bounds.Height - this.Height) / 2.0));

			// The empty check and the preselection below read DefInstance's combo box rather than
			// this form's. These are the same control when the form was opened through
			// DefInstance.
			Module4.PrinterList();
			// An empty first item is taken to mean the list holds no printer.
			if (Support.GetItemString(DefInstance.cboPrinterList, 0) == "")
			{
				// The message only informs the user. The form stays open and the printer option
				// can still be chosen.
				MessageBox.Show("No printer found on your local machine !", Application.ProductName);
			}
			else
			{
				// Preselects the first listed printer and shows its name as the window caption.
				DefInstance.cboPrinterList.Text = Support.GetItemString(DefInstance.cboPrinterList, 0);
				DefInstance.Text = Support.GetItemString(DefInstance.cboPrinterList, 0);
			}

		}
		/// <summary>
		/// Runs the reports for the chosen option and closes the dialog only if every step
		/// finishes. A return after a failed check or a cancel keeps the dialog open so the user
		/// can change the choice.
		/// </summary>
		private void cmdOK_Click(Object eventSender, EventArgs eventArgs)
		{
			int lNbrPage = 0;
			DialogResult iAnswer = 0;
			int iOPTION = 0;
			int iChkMsg = -11;

			// iOPTION is 1 for printer and current culvert, 2 for printer and all culverts, 3 for
			// file and current culvert, and 4 for file and all culverts.
			if (opt2Printer.Checked && !opt2File.Checked)
			{
				if (optPrintCulvert.Checked)
				{
					iOPTION = 1;
				}
				else
				{
					iOPTION = 2;
				}
			}
			else if (optPrintCulvert.Checked)
			{
				iOPTION = 3;
			}
			else
			{
				iOPTION = 4;
			}

			// Options 1 and 2 both fall to the default branch.
			switch ( iOPTION)
			{
				case 3 : 
					// The path is trimmed of surrounding spaces and passed with the selected
					// culvert's index.
					Module6.Print2FileCrtCulvert(txtFileLocation.Text.Trim(), Module1.CulvertIndex);
					break;
				case 4 : 
					// Every culvert is checked before the file is written. The first one that
					// fails stops the export, and no file is written.
					for (int i = 0; i <= Module1.CulvertCount - 1; i++)
					{
						iChkMsg = Module4.CheckCulvertB4Run(i);
						// A result of zero or more means the culvert's data is not sufficient.
						if (iChkMsg >= 0)
						{
							// The returned value is also the failing culvert's index. The current
							// culvert is moved to it, and its CulvertNo is shown.
							Module1.CulvertIndex = iChkMsg;
							MessageBox.Show("Information for Culvert ID: \" " + Module1.PjtCulvert[iChkMsg].CulvertNo + " \"  is not sufficient", Application.ProductName);
							return;
						}
					}
					Module6.Print2FileAllCulverts(txtFileLocation.Text.Trim());
					break;
				default: 
					// If no installed name matches, the printer settings stay as they were. The
					// confirmation below then names whatever device they already held.
					foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
					{
						// The list holds the installed spelling, so both sides are upper-cased.
						if (printer.ToUpper() == DefInstance.cboPrinterList.Text.ToUpper())
						{
							System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
							printerSettings.PrinterName = printer;
							Zenletia.VB6.VB.PrinterHelper.Printer.PrinterSettings = printerSettings;
							break;
						}
					}

					// The user can still cancel here, and nothing has been printed yet.
					iAnswer = MessageBox.Show("Report will be sent to " + Zenletia.VB6.VB.PrinterHelper.Printer.DeviceName, Application.ProductName, MessageBoxButtons.OKCancel);
					if (iAnswer == DialogResult.Cancel)
					{
						return;
					}
					else
					{

						if (DefInstance.optPrintCulvert.Checked)
						{
							// Only the selected culvert is checked here, so other culverts with
							// missing data do not block this print.
							iChkMsg = Module4.CheckCulvertB4Run(Module1.CulvertIndex);
							if (iChkMsg >= 0)
							{
								MessageBox.Show("Information for Culvert ID: \" " + Module1.PjtCulvert[Module1.CulvertIndex].CulvertNo + " \"  is not sufficient", Application.ProductName);
								return;
							}
							// Up to 24 lots fit the single-page standard layout. Conversion.Val
							// reads the leading number and Math.Floor drops the fraction, so
							// "30.7" gives 30 lots.
							if (Conversion.Val(Module1.PjtCulvert[Module1.CulvertIndex].LotCount) <= 24)
							{ //If it is the current culvert
								Module6.PrinterSTD(Module1.CulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CulvertIndex].LotCount))));
							}
							else
							{
								// The page count from PrinterPageCounter drives the loop. A count
								// of 0 prints nothing, and a count of 1 prints only the first-page
								// layout.
								lNbrPage = Module4.PrinterPageCounter(Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CulvertIndex].LotCount))));
								// Page 1 uses the first-page layout. Later pages pass their page
								// number so the continuation layout can pick its lots.
								for (int i = 1; i <= lNbrPage; i++)
								{
									switch ( i)
									{
										case 1 : 
											Module6.Printer1Page(Module1.CulvertIndex);
											break;
										default:
											Module6.PrinterMT24(Module1.CulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CulvertIndex].LotCount))), i);
											break;
									}
								}
							}
						}
						else
						{
							// The loop uses index i and leaves Module1.CulvertIndex unchanged,
							// unlike the file export's failure path.
							for (int i = 0; i <= Module1.CulvertCount - 1; i++)
							{
								iChkMsg = Module4.CheckCulvertB4Run(i);
								// Each culvert is checked just before it prints. A failure stops
								// the run, but culverts earlier in the list have already been
								// printed.
								if (iChkMsg >= 0)
								{
									MessageBox.Show("Information for Culvert ID: \" " + Module1.PjtCulvert[i].CulvertNo + " \"  is not sufficient", Application.ProductName);
									return;
								}
								// The comparison uses the unfloored value. "24.5" is over 24, so
								// it takes the multi-page path, while the floored count, 24, is
								// what gets passed on.
								if (Conversion.Val(Module1.PjtCulvert[i].LotCount) <= 24)
								{ //For all culvert
									Module6.PrinterSTD(i, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[i].LotCount))));
								}
								else
								{
									lNbrPage = Module4.PrinterPageCounter(Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[i].LotCount))));
									// Each culvert gets its own page loop, so its first page
									// always uses Printer1Page before its continuation pages.
									for (int j = 1; j <= lNbrPage; j++)
									{
										switch ( j)
										{
											case 1 : 
												Module6.Printer1Page(i);
												break;
											default: 
												Module6.PrinterMT24(i, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[i].LotCount))), j);
												break;
										}
									}
								}
							}
						}
					}
					break;
			}

			// Reached only when no check failed and the user did not cancel.
			DefInstance.Close();

		}

		/// <summary>
		/// Calls Module4.GetFileName with Module1.SaveAs. Its result replaces the path box only
		/// after the existence check below.
		/// </summary>
		private void cmdBrowse_Click(Object eventSender, EventArgs eventArgs)
		{
			DialogResult iAnswer = 0;
			// An empty name means no file was chosen, and the previous path stays.
			string sFile = Module4.GetFileName(Module1.SaveAs);

			if (sFile.Length == 0)
			{
				return;
			}
			else
			{
				// A non-empty result from Dir means the file exists. Answering No keeps the old
				// path.
				if (FileSystem.Dir(sFile, FileAttribute.Normal) != "")
				{
					// The prompt appears only at browse time. Text typed directly into the path
					// box skips it.
					iAnswer = MessageBox.Show("File has already existed, overwrite it?", Application.ProductName, MessageBoxButtons.YesNo);
					if (iAnswer == DialogResult.No)
					{
						return;
					}
				}
				// Writes to DefInstance's text box, while cmdOK reads this form's txtFileLocation.
				// They are the same control when the form was opened through DefInstance.
				DefInstance.txtFileLocation.Text = sFile;
			}
		}

		private void cmdCnacel_Click(Object eventSender, EventArgs eventArgs)
		{
			// Close raises Closed, so ReleaseResources disposes the form and clears the default
			// instance.
			DefInstance.Close();
		}

		private void opt2File_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			// Switching options raises this event on both buttons, so only the newly checked one
			// updates the controls.
			if (((RadioButton) eventSender).Checked)
			{
				// Skipped while InitializeComponent sets the designer's Checked values, because
				// the handlers are attached only after that.
				if (isInitializingComponent)
				{
					return;
				}
				// Disabling rather than clearing keeps the selected printer, so switching back
				// restores it.
				cboPrinterList.Enabled = false;
				txtFileLocation.Enabled = true;
				cmdBrowse.Enabled = true;
			}
		}

		/// <summary>
		/// Does the reverse of opt2File_CheckedChanged: the printer box is turned on, and the path
		/// box and Browse are turned off, which matches the designer's starting state.
		/// </summary>
		private void opt2Printer_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			if (((RadioButton) eventSender).Checked)
			{
				if (isInitializingComponent)
				{
					return;
				}
				cboPrinterList.Enabled = true;
				txtFileLocation.Enabled = false;
				cmdBrowse.Enabled = false;
			}
		}
		#endregion

		#region Specific
		/// <summary>
		/// Set true only while the constructor runs InitializeComponent.
		/// </summary>
		private bool isInitializingComponent;
		#endregion
	}
}
