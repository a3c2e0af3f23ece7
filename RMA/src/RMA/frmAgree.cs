/*
 * Shows the license agreement and gates the rest of the program on it. Main stores the
 * printer-list and summary paths in Module1, then shows this form modally. Only when Agree returns
 * OK does it go on to frmFront and then run frmMain as the message loop. On load the text is read
 * from a file beside the executable into the read-only box, and failures reach only debug output.
 * The default-instance members let other code reach the form through DefInstance.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;
using Zenletia.VB6.Gui;

namespace RMA
{
	internal class frmAgree
		: Form
	{
		
		#region "Upgrade Support "
		
		private static frmAgree defInstance;
		
		private static bool m_InitializingDefInstance;
		
		/// <summary>
		/// Built on first use and again after disposal; the Closed handler clears the field, so a
		/// closed form is never returned.
		/// </summary>
		public static frmAgree DefInstance
		{
			get
			{
				if (defInstance == null || defInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					defInstance = new frmAgree();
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
		/// Main is declared on this class, so the instance Main creates matches the entry point's
		/// type and becomes the default instance. That is why frmAgree_Load can write through
		/// DefInstance and still reach the form on screen.
		/// </summary>
		public frmAgree()
			: base()
		{
			if (defInstance == null)
			{
				// The flag is set only while the DefInstance getter is building a form, so that
				// form claims the slot before InitializeComponent runs.
				if (m_InitializingDefInstance)
				{
					defInstance = this;
				}
				else
				{
					// Any failure reading the entry point is swallowed, and the form is simply not
					// made the default.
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
		/// This is hooked to Closed only on forms the getter builds. The instance from Main is
		/// disposed by Main instead and never clears the field, so a later DefInstance call sees
		/// IsDisposed and builds a new form.
		/// </summary>
		private void  ReleaseResources(Object eventSender, EventArgs eventArgs)
		{
			Dispose(true);
			defInstance = null;
		}
		#endregion
		#region "Windows Form Designer generated code "
		private IContainer components;
		public System.Windows.Forms.ToolTip ToolTipMain;
		public System.Windows.Forms.Button BtnDisagree;
		public System.Windows.Forms.Button BtnAgree;
		public System.Windows.Forms.TextBox Text1;
		public System.Windows.Forms.Label lblCopyRight;
		public System.Windows.Forms.Label lblSYNOFEN;

		[DebuggerNonUserCode]
		protected override void  Dispose(bool Disposing)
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
		private void  InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgree));
			this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.BtnDisagree = new System.Windows.Forms.Button();
			this.BtnAgree = new System.Windows.Forms.Button();
			this.Text1 = new System.Windows.Forms.TextBox();
			this.lblCopyRight = new System.Windows.Forms.Label();
			this.lblSYNOFEN = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//ToolTipMain
			//
			//
			//BtnDisagree
			//
			this.BtnDisagree.BackColor = System.Drawing.SystemColors.Control;
			this.BtnDisagree.Cursor = System.Windows.Forms.Cursors.Default;
			this.BtnDisagree.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnDisagree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.BtnDisagree.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BtnDisagree.Location = new System.Drawing.Point(336, 332);
			this.BtnDisagree.Name = "BtnDisagree";
			this.BtnDisagree.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.BtnDisagree.Size = new System.Drawing.Size(97, 25);
			this.BtnDisagree.TabIndex = 3;
			this.BtnDisagree.Text = "Disagree";
			this.BtnDisagree.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.BtnDisagree.UseVisualStyleBackColor = false;
			//
			//BtnAgree
			//
			this.BtnAgree.BackColor = System.Drawing.SystemColors.Control;
			this.BtnAgree.Cursor = System.Windows.Forms.Cursors.Default;
			this.BtnAgree.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BtnAgree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.BtnAgree.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BtnAgree.Location = new System.Drawing.Point(16, 332);
			this.BtnAgree.Name = "BtnAgree";
			this.BtnAgree.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.BtnAgree.Size = new System.Drawing.Size(97, 25);
			this.BtnAgree.TabIndex = 2;
			this.BtnAgree.Text = "I agree . . .";
			this.BtnAgree.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.BtnAgree.UseVisualStyleBackColor = false;
			this.BtnAgree.Click += new System.EventHandler(this.BtnAgree_Click);
			//
			//Text1
			//
			this.Text1.AcceptsReturn = true;
			this.Text1.BackColor = System.Drawing.SystemColors.Window;
			this.Text1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.Text1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Text1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Text1.Location = new System.Drawing.Point(8, 91);
			this.Text1.MaxLength = 0;
			this.Text1.Multiline = true;
			this.Text1.Name = "Text1";
			this.Text1.ReadOnly = true;
			this.Text1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Text1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Text1.Size = new System.Drawing.Size(441, 220);
			this.Text1.TabIndex = 0;
			//
			//lblCopyRight
			//
			this.lblCopyRight.BackColor = System.Drawing.Color.Transparent;
			this.lblCopyRight.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCopyRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblCopyRight.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCopyRight.Location = new System.Drawing.Point(7, 42);
			this.lblCopyRight.Name = "lblCopyRight";
			this.lblCopyRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCopyRight.Size = new System.Drawing.Size(435, 29);
			this.lblCopyRight.TabIndex = 4;
			this.lblCopyRight.Text = "State of Valvitec 2010.  ALL RIGHTS RESERVED";
			this.lblCopyRight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lblSYNOFEN
			//
			this.lblSYNOFEN.BackColor = System.Drawing.Color.Transparent;
			this.lblSYNOFEN.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSYNOFEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblSYNOFEN.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSYNOFEN.Location = new System.Drawing.Point(0, 8);
			this.lblSYNOFEN.Name = "lblSYNOFEN";
			this.lblSYNOFEN.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSYNOFEN.Size = new System.Drawing.Size(449, 33);
			this.lblSYNOFEN.TabIndex = 1;
			this.lblSYNOFEN.Text = "VALVITEC DEPARTMENT OF TRANSPORTATION";
			this.lblSYNOFEN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//frmAgree
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Red;
			this.ClientSize = new System.Drawing.Size(456, 370);
			this.Controls.Add(this.BtnDisagree);
			this.Controls.Add(this.BtnAgree);
			this.Controls.Add(this.Text1);
			this.Controls.Add(this.lblCopyRight);
			this.Controls.Add(this.lblSYNOFEN);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(14, 30);
			this.Name = "frmAgree";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Valvitec Department of Transportation License Agreement";
			this.Load += new System.EventHandler(this.frmAgree_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion 
		private void  frmAgree_Load(Object eventSender, EventArgs eventArgs)
		{
			string agreementPath = string.Empty;
			try
			{
				// StartPosition is Manual, so the form is centred on the primary screen here.
				Left = (Screen.PrimaryScreen.Bounds.Width - Width) / 2;
				Top = (Screen.PrimaryScreen.Bounds.Height - Height) / 2;

                // The agreement text must sit beside the executable.
                agreementPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\agreemnt.asc";
                    
				FileSystem.FileOpen(9, agreementPath, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
				
				// LOF gives the file length, so the whole file is read at once; file number 9 must
				// not already be open.
				frmAgree.DefInstance.Text1.Text = FileSystem.InputString(9, (int) FileSystem.LOF(9));
				frmAgree.DefInstance.Text1.SelectionStart = 0;
				
				FileSystem.FileClose(9);
			}
			catch (System.Exception excep)
			{
				// Errors go only to debug output, and the form still opens.
				Debug.Print("Error in frmAgree_Load: " + excep.Message);	 
			}
			
			// Err is read after the try. Code 53 shows a not-found message and the form still
			// opens; any other nonzero code just returns.
			if (Information.Err().Number != 0)
			{
				
				if (Information.Err().Number == 53)
				{
					MessageBox.Show("Agreement not found.", System.Windows.Forms.Application.ProductName);
				}
                else
                {
                    return;
                }

			}
		}
		[STAThread]
		static void  Main()
		{
			// The printer list ships beside the executable, as the agreement does; the summary is
			// a scratch file.
			Module1.path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\printers.txt";
			Module1.summarypath = Path.GetTempPath() + "RMAsummary.txt";

			frmAgree agreeForm = new frmAgree();

            // Agree returns OK and Disagree returns Cancel; anything but OK ends the program
            // without the later forms.
            DialogResult drAgree = agreeForm.ShowDialog();

            // The form is disposed before the next forms are shown, and only the saved result
            // decides whether they run.
            agreeForm.Dispose();

            if (drAgree == DialogResult.OK)
            {
                frmFront frontForm = new frmFront();
                frontForm.ShowDialog();
                frontForm.Dispose();

                // Only frmMain runs the application loop; frmFront is modal and must close first.
                System.Windows.Forms.Application.Run(frmMain.DefInstance);
            }
		}

		private void  BtnAgree_Click(Object sender, EventArgs e)
		{
		}
	}
}
