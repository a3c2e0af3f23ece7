/*
 * Shows a fixed-size start screen with the program title, a department line and an OK button that
 * is both the accept button and a DialogResult.OK button. One default instance is kept in a static
 * field: DefInstance builds a new form when none exists or the last one is disposed, and closing
 * that form disposes it and clears the field.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RMA
{
	internal class frmFront
		: Form
	{

		#region "Upgrade Support "
		private static frmFront defInstance;

		private static bool m_InitializingDefInstance;
		public static frmFront DefInstance
		{
			get
			{
				if (defInstance == null || defInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					defInstance = new frmFront();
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


		public frmFront()
			: base()
		{
			if (defInstance == null)
			{
				// True only inside the DefInstance getter, so a form the getter builds claims the
				// default slot.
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
		public System.Windows.Forms.Label lblDepartment;
		public System.Windows.Forms.Button cmdOK;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblDepartment = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lblTitle
			//
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblTitle.Location = new System.Drawing.Point(8, 24);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(441, 65);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "RATIONAL METHOD APPLICATION";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblDepartment
			//
			this.lblDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblDepartment.Location = new System.Drawing.Point(8, 104);
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Size = new System.Drawing.Size(441, 49);
			this.lblDepartment.TabIndex = 2;
			this.lblDepartment.Text = "VALVITEC DEPARTMENT OF TRANSPORTATION\nState of Valvitec";
			this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//cmdOK
			//
			this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(192, 176);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(73, 25);
			this.cmdOK.TabIndex = 0;
			this.cmdOK.Text = "OK";
			//
			//frmFront
			//
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(456, 216);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.lblDepartment);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFront";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Rational Method Application";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
