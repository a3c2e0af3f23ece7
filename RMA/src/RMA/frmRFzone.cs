/*
 * Lets the user pick a rainfall zone by clicking a map panel drawn from the Module1 zone boundary
 * tables. Boundaries are stored in twips and drawn at 15 twips per pixel. A click goes the other
 * way: its pixel position times 15 is handed to Module4.DetRFZone, and then the default instance
 * is closed, disposed and cleared.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RMA
{
	internal class frmRFzone
		: Form
	{

		#region "Upgrade Support "
		private static frmRFzone defInstance;

		private static bool m_InitializingDefInstance;
		public static frmRFzone DefInstance
		{
			get
			{
				if (defInstance == null || defInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					defInstance = new frmRFzone();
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


		public frmRFzone()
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
		public System.Windows.Forms.Panel picMap;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.picMap = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			//
			//picMap
			//
			this.picMap.BackColor = System.Drawing.Color.White;
			this.picMap.Cursor = System.Windows.Forms.Cursors.Cross;
			this.picMap.Location = new System.Drawing.Point(0, 0);
			this.picMap.Name = "picMap";
			this.picMap.Size = new System.Drawing.Size(670, 400);
			this.picMap.TabIndex = 0;
			this.picMap.Paint += new System.Windows.Forms.PaintEventHandler(this.picMap_Paint);
			this.picMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMap_MouseDown);
			//
			//frmRFzone
			//
			this.ClientSize = new System.Drawing.Size(670, 400);
			this.Controls.Add(this.picMap);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmRFzone";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Valvitec Rainfall Zone - click the map to choose the zone";
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Runs on each repaint of the panel and reads entries 0 through 7 of both ZoneAB and
		/// ZoneBC, so each table needs at least eight segments; the letter positions are given in
		/// pixels.
		/// </summary>
		private void picMap_Paint(Object eventSender, PaintEventArgs eventArgs)
		{
			// Draws the A/B and B/C boundaries, each segment y = A·x + b in twips, at 15 twips to a
			// pixel.
			for (int n = 0; n <= 7; n++)
			{
				DrawBoundary(eventArgs.Graphics, Module1.ZoneAB[n]);
				DrawBoundary(eventArgs.Graphics, Module1.ZoneBC[n]);
			}
			eventArgs.Graphics.DrawString("A", this.Font, Brushes.Black, 100, 200);
			eventArgs.Graphics.DrawString("B", this.Font, Brushes.Black, 410, 200);
			eventArgs.Graphics.DrawString("C", this.Font, Brushes.Black, 653, 200);
		}

		private static void DrawBoundary(Graphics g, Module1.ZoneInfo segment)
		{
			// Example: XL 1500, A 0.5 and b 300 give y 1050 twips, so the segment starts at pixel
			// (100, 70).
			g.DrawLine(Pens.Blue, segment.XL / 15f, (float) (segment.A * segment.XL + segment.b) / 15f, segment.XR / 15f, (float) (segment.A * segment.XR + segment.b) / 15f);
		}

		private void picMap_MouseDown(Object eventSender, MouseEventArgs eventArgs)
		{
			// A click at pixel (280, 300) reaches DetRFZone as twips (4200, 4500).
			Module4.DetRFZone(eventArgs.X * 15f, eventArgs.Y * 15f);
			DefInstance.Close();
		}
	}
}
