/*
 * Shows a fixed dialog with the program title, a version line read from
 * Application.ProductVersion, and an OK button that closes it. Callers reach the form through
 * DefInstance, which builds a new instance when none exists or the last one was disposed. Closing
 * runs ReleaseResources, which disposes the form and clears the static field, so the next
 * DefInstance use builds a fresh dialog.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RMA
{
	internal class frmAbout
		: Form
	{

		#region "Upgrade Support "
		private static frmAbout defInstance;

		/// <summary>
		/// True only while the DefInstance getter runs the constructor, so the constructor takes
		/// that object as the default instance.
		/// </summary>
		private static bool m_InitializingDefInstance;
		public static frmAbout DefInstance
		{
			get
			{
				if (defInstance == null || defInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					defInstance = new frmAbout();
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


		public frmAbout()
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
		public System.Windows.Forms.Label lblTitle;
		public System.Windows.Forms.Label lblVersion;
		public System.Windows.Forms.Button cmdOK;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lblTitle
			//
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblTitle.Location = new System.Drawing.Point(8, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(305, 25);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "Rational Method Application";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblVersion
			//
			this.lblVersion.Location = new System.Drawing.Point(8, 48);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(305, 17);
			this.lblVersion.TabIndex = 2;
			this.lblVersion.Text = "Version " + Application.ProductVersion;
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//cmdOK
			//
			this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOK.Location = new System.Drawing.Point(124, 80);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(73, 25);
			this.cmdOK.TabIndex = 0;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			//
			//frmAbout
			//
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(321, 118);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About RMA";
			this.ResumeLayout(false);
		}
		#endregion
		private void cmdOK_Click(Object eventSender, EventArgs eventArgs)
		{
			DefInstance.Close();
		}
	}
}
