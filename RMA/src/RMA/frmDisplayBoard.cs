/*
 * Lays out a read-only board of captioned value labels for one culvert: project details, intensity
 * inputs and results, a sub-area list, and the lot count, area, weighted C and Q. NewRow builds
 * each row as a 225-pixel caption at the left and a 329-pixel value label at x 240, then returns
 * the value label so callers fill its Text. Rows sit 17 pixels apart, with wider gaps before the
 * culvert block and around the list box. Like the other forms, it is reached through DefInstance
 * and disposed on close.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RMA
{
	internal class frmDisplayBoard
		: Form
	{

		#region "Upgrade Support "
		private static frmDisplayBoard defInstance;

		private static bool m_InitializingDefInstance;
		/// <summary>
		/// Returns the live board, making a new one when none exists or the last was disposed.
		/// After the board is closed, the next use therefore starts with empty labels.
		/// </summary>
		public static frmDisplayBoard DefInstance
		{
			get
			{
				if (defInstance == null || defInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					defInstance = new frmDisplayBoard();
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


		public frmDisplayBoard()
			: base()
		{
			// An instance built outside DefInstance becomes the default only when none exists and
			// its type declares the assembly's entry point. An exception from that check is
			// swallowed.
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
		public System.Windows.Forms.Label lblPjtName;
		public System.Windows.Forms.Label lblPjtNo;
		public System.Windows.Forms.Label lblControlNo;
		public System.Windows.Forms.Label lblDescrpt;
		public System.Windows.Forms.Label lblDateTime;
		public System.Windows.Forms.Label lblDesinger;
		public System.Windows.Forms.Label lblCulvertID;
		public System.Windows.Forms.Label lblCulvertSta;
		public System.Windows.Forms.Label lblReturnPd;
		public System.Windows.Forms.Label lblRFZone;
		public System.Windows.Forms.Label lblRemotePt;
		public System.Windows.Forms.Label lblCulvertPt;
		public System.Windows.Forms.Label lblLenTravel;
		public System.Windows.Forms.Label lblSlope;
		public System.Windows.Forms.Label lblTC;
		public System.Windows.Forms.Label lblCorFactor;
		public System.Windows.Forms.Label lblCorTC;
		public System.Windows.Forms.Label lblIntensity;
		public System.Windows.Forms.ListBox lstArea;
		public System.Windows.Forms.Label lblLotNo;
		public System.Windows.Forms.Label lblTotalArea;
		public System.Windows.Forms.Label lblC;
		public System.Windows.Forms.Label lblQ;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lblPjtName = NewRow("lblPjtName", "Project Name:", 8);
			this.lblPjtNo = NewRow("lblPjtNo", "Project No:", 25);
			this.lblControlNo = NewRow("lblControlNo", "Control No:", 42);
			this.lblDescrpt = NewRow("lblDescrpt", "Description:", 59);
			this.lblDateTime = NewRow("lblDateTime", "Date/Time:", 76);
			this.lblDesinger = NewRow("lblDesinger", "Designer:", 93);
			this.lblCulvertID = NewRow("lblCulvertID", "Culvert ID:", 118);
			this.lblCulvertSta = NewRow("lblCulvertSta", "Culvert STA/DESC:", 135);
			this.lblReturnPd = NewRow("lblReturnPd", "Return Period:", 152);
			this.lblRFZone = NewRow("lblRFZone", "Valvitec Rainfall Zone:", 169);
			this.lblRemotePt = NewRow("lblRemotePt", "Elevation of Most Remote Point:", 186);
			this.lblCulvertPt = NewRow("lblCulvertPt", "Elevation of Culvert Inlet:", 203);
			this.lblLenTravel = NewRow("lblLenTravel", "Max. Length of Travel:", 220);
			this.lblSlope = NewRow("lblSlope", "Slope of Channel:", 237);
			this.lblTC = NewRow("lblTC", "Time of Concentration:", 254);
			this.lblCorFactor = NewRow("lblCorFactor", "Time of Concentration Correction Factor:", 271);
			this.lblCorTC = NewRow("lblCorTC", "Corrected Time of Concentration:", 288);
			this.lblIntensity = NewRow("lblIntensity", "Rainfall Intensity (i):", 305);
			Label lblAreaCaption = new Label();
			lblAreaCaption.Location = new System.Drawing.Point(8, 330);
			lblAreaCaption.Size = new System.Drawing.Size(561, 17);
			lblAreaCaption.Text = "Sub-Areas (surface, area, C, description):";
			this.Controls.Add(lblAreaCaption);
			//
			//lstArea
			//
			this.lstArea = new System.Windows.Forms.ListBox();
			this.lstArea.Location = new System.Drawing.Point(8, 347);
			this.lstArea.Name = "lstArea";
			this.lstArea.Size = new System.Drawing.Size(561, 95);
			this.lstArea.TabIndex = 0;
			this.Controls.Add(this.lstArea);
			this.lblLotNo = NewRow("lblLotNo", "Number of Sub-Areas:", 450);
			this.lblTotalArea = NewRow("lblTotalArea", "Total Area (A), acres:", 467);
			this.lblC = NewRow("lblC", "Weighted C:", 484);
			this.lblQ = NewRow("lblQ", "Q=CiA:", 501);
			//
			//frmDisplayBoard
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(577, 526);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Name = "frmDisplayBoard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Display Board";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Adds a caption at the left and returns the value label beside it, at the given top.
		/// </summary>
		private Label NewRow(string name, string caption, int top)
		{
			Label lblCaption = new Label();
			lblCaption.Location = new System.Drawing.Point(8, top);
			lblCaption.Size = new System.Drawing.Size(225, 17);
			lblCaption.Text = caption;
			// Only the value label gets a Name and a field. Its Text is left empty for the caller.
			Label lblValue = new Label();
			lblValue.Location = new System.Drawing.Point(240, top);
			lblValue.Name = name;
			lblValue.Size = new System.Drawing.Size(329, 17);
			this.Controls.Add(lblCaption);
			this.Controls.Add(lblValue);
			return lblValue;
		}
		#endregion
	}
}
