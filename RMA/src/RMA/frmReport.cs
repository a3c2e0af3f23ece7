using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility.VB6;
using Zenletia.VB6.Gui;
namespace RMA
{
	class frmReport
		: Form
	{
		
		#region "Upgrade Support "
		private static frmReport m_vb6FormDefInstance;
		private static bool m_InitializingDefInstance;
		public static frmReport DefInstance
		{
			get
			{
				// The default instance is rebuilt whenever it is missing or disposed, so every
				// Close() followed by DefInstance.Show() in this form shows a brand-new window.
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					// Set while the getter builds the form, so the constructor registers itself as
					// the default instance.
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new frmReport();
					// Closing disposes the form and clears the default instance; without this,
					// DefInstance would hand back a disposed form after Close().
					m_vb6FormDefInstance.Closed += new EventHandler(m_vb6FormDefInstance.ReleaseResources);
					m_InitializingDefInstance = false;
				}
				return m_vb6FormDefInstance;
			}
			set
			{
				m_vb6FormDefInstance = value;
			}
		}

		void ReleaseResources(object eventSender, EventArgs eventArgs)
		{
			Dispose(true);
			m_vb6FormDefInstance = null;
		}
		#endregion
		#region "Windows Form Designer generated code "
		public frmReport()
			: base()
		{
			if (m_vb6FormDefInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					m_vb6FormDefInstance = this;
				}
				else
				{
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
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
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
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.
		// Do not modify it using the code editor.
		private System.ComponentModel.IContainer components;
		public ToolTip ToolTipMain;
		public System.Windows.Forms.ToolStripMenuItem mnuPrint;
		public System.Windows.Forms.ToolStripMenuItem mnuClose;
		public System.Windows.Forms.ToolStripMenuItem mnuFile;
		public System.Windows.Forms.MenuStrip MainMenu1;
		public System.Windows.Forms.Button cmdNext;
		public System.Windows.Forms.Button cmdPrevious;
		public System.Windows.Forms.GroupBox Frame1;
		/// <summary>
		/// A one-pixel-high label filled with WindowText serves as a horizontal rule.
		/// </summary>
		public System.Windows.Forms.Label Line1;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
			this.components = new System.ComponentModel.Container();
			this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.MainMenu1 = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.cmdNext = new System.Windows.Forms.Button();
			this.cmdPrevious = new System.Windows.Forms.Button();
			this.Line1 = new System.Windows.Forms.Label();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile});
			this.mnuFile.Available = true;
			this.mnuFile.Checked = false;
			this.mnuFile.Enabled = true;
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Text = "&File";
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrint,
            this.mnuClose});
			this.mnuPrint.Available = true;
			this.mnuPrint.Checked = false;
			this.mnuPrint.Enabled = true;
			this.mnuPrint.Name = "mnuPrint";
			this.mnuPrint.Text = "&Print";
			this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
			this.mnuClose.Available = true;
			this.mnuClose.Checked = false;
			this.mnuClose.Enabled = true;
			this.mnuClose.Name = "mnuClose";
			this.mnuClose.Text = "&Close";
			this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
			this.Frame1.BackColor = System.Drawing.SystemColors.Window;
			this.Frame1.Controls.Add(this.cmdNext);
			this.Frame1.Controls.Add(this.cmdPrevious);
			this.Frame1.Enabled = true;
			this.Frame1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Frame1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Frame1.Location = new System.Drawing.Point(184, 480);
			this.Frame1.Name = "Frame1";
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(137, 41);
			this.Frame1.TabIndex = 0;
			this.Frame1.Visible = true;
			this.cmdNext.BackColor = System.Drawing.SystemColors.Control;
			this.cmdNext.CausesValidation = true;
			this.cmdNext.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdNext.Enabled = true;
			this.cmdNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNext.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdNext.Location = new System.Drawing.Point(72, 16);
			this.cmdNext.Name = "cmdNext";
			this.cmdNext.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdNext.Size = new System.Drawing.Size(49, 17);
			this.cmdNext.TabIndex = 2;
			this.cmdNext.TabStop = true;
			this.cmdNext.Text = ">>";
			this.cmdNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
			this.cmdPrevious.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPrevious.CausesValidation = true;
			this.cmdPrevious.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdPrevious.Enabled = true;
			this.cmdPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPrevious.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdPrevious.Location = new System.Drawing.Point(8, 16);
			this.cmdPrevious.Name = "cmdPrevious";
			this.cmdPrevious.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdPrevious.Size = new System.Drawing.Size(49, 17);
			this.cmdPrevious.TabIndex = 1;
			this.cmdPrevious.TabStop = true;
			this.cmdPrevious.Text = "<<";
			this.cmdPrevious.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdPrevious.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
			this.Line1.BackColor = System.Drawing.SystemColors.WindowText;
			this.Line1.Enabled = false;
			this.Line1.Location = new System.Drawing.Point(16, 56);
			this.Line1.Name = "Line1";
			this.Line1.Size = new System.Drawing.Size(456, 1);
			this.Line1.Visible = true;
			 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.ControlBox = true;
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.Line1);
			// VB6's menu bar lay outside the client area; the menu strip's 24 pixels lie inside it.
			this.ClientSize = new System.Drawing.Size(483, 524);
			this.Controls.Add(this.MainMenu1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Enabled = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.HelpButton = false;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("frmReport.Icon")));
			this.KeyPreview = false;
			this.Location = new System.Drawing.Point(11, 49);
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Name = "frmReport";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "RMA-Report";
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.Load += new System.EventHandler(this.frmReport_Load);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#region "Control Array Support "
		#endregion
		private void cmdNext_Click(Object eventSender, EventArgs eventArgs)
		{
			
				//--------------------------------------
				// next button pushed, show next screen
				//--------------------------------------
				if ((Module1.ScreenPage == 0))
				{
					//>>
					
					// 100% was selected, go to next culvert; the last culvert has none
					if (Module1.CurrentCulvertIndex >= Module1.CulvertCount - 1) return;
					Module1.CurrentCulvertIndex++;
					// The old window is closed before recalculating, and the Show below then
					// builds a fresh form.
					DefInstance.Close();
					// So full recalculation of the pertinent culvert fields has to take place here!
					Module2.CalAC( Module1.CurrentCulvertIndex);
					Module3.Write2Int(Module1.CurrentCulvertIndex);
					Module3.AssignIntensity(Module1.CurrentCulvertIndex);
					Module3.FindIntensity(Module1.CurrentCulvertIndex);
					// LotCount is text; Val reads its leading number (0 if none) and Floor
					// truncates it, e.g. "14.6" gives 14.
					Module6.Print2Screen(Module1.CurrentCulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
					DefInstance.Show();
				}
				else
				{
					// Conversion.Str puts a leading space before non-negative numbers, so
					// CulvertID must hold that form, e.g. " 3" for culvert 3. ToDisplay must also
					// have an element at index 2, or GetValue throws.
					if (((Module1.DisplayInfo) (Module1.ToDisplay.GetValue(2))).CulvertID != Conversion.Str(Module1.CurrentCulvertIndex))
					{
							
						// We were showing 12% info, should now show next culvert 100% info
						if (Module1.CurrentCulvertIndex >= Module1.CulvertCount - 1) return;
						Module1.CurrentCulvertIndex++;
						DefInstance.Close();
						Module2.CalAC( Module1.CurrentCulvertIndex);
						Module3.Write2Int(Module1.CurrentCulvertIndex);
						Module3.AssignIntensity(Module1.CurrentCulvertIndex);
						Module3.FindIntensity(Module1.CurrentCulvertIndex);
						Module6.Print2Screen(Module1.CurrentCulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
						DefInstance.Show();
					}
					else
					{
							
						// We were showing 100% info on screen, increment page:
						if (Module1.ToDisplay.GetUpperBound(0) == 2 && Module1.ToDisplay.GetLowerBound(0) == 2)
						{
								
							// Only two culvert-lots at 100%. we should just display the first or last screen.
							if (Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount) == 12)
							{
								DefInstance.Close();
								Module6.Print2ScreenLast(Module1.CurrentCulvertIndex);
								DefInstance.Show();
							}
							else
							{
								Module1.ScreenPage++;
								DefInstance.Close();
								Module6.Print2ScreenMT12(Module1.ScreenPage, Module1.CurrentCulvertIndex,Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
						}
						else
						{
							// Once ScreenPage reaches the upper bound of ToDisplay, Next does
							// nothing.
							if (Module1.ScreenPage < (Module1.ToDisplay.GetUpperBound(0)))
							{
									
								// Not yet at the end of the different screens, increment page.
								Module1.ScreenPage++;
								DefInstance.Close();
								Module6.Print2ScreenMT12(Module1.ScreenPage, Module1.CurrentCulvertIndex,Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
						}
					}
				}
		}
		private void cmdPrevious_Click(Object eventSender, EventArgs eventArgs)
		{
			
				// PREVIOUS
				// A culvert of fewer than 12 lots has one screen, so << leaves it; the first
				// culvert has none before it.
				if (Module1.CurrentCulvertIndex == 0 && Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[0].LotCount) < 12) return;
				if ((Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount) < 12) && (Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Module1.CurrentCulvertIndex - 1].LotCount) <= 12))
				{
						
					// Previous screen was also a 100% display,
					// i.e. show ANNUAL screen; a 12-lot culvert opens on its first screen
					Module1.CurrentCulvertIndex = Module1.CurrentCulvertIndex - 1;
					// The culvert stepped back to is calculated afresh, as Next does for the next one.
					Module4.CheckCulvertB4Run(Module1.CurrentCulvertIndex);
					DefInstance.Close();
					
					Module6.Print2Screen(Module1.CurrentCulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
					DefInstance.Show();
					
				}
				else
				{
						
					// Current screen is an annual display ==> go back to a sequence of 12 screens
					if (Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount) == 12)
					{
						if (Module1.ScreenPage == 0)
						{
								
							// Current screen is an 100% screen, and we should have landed
							// at the first of 12 screens upon pressing 'Prev.'
							DefInstance.Close();
							Module6.Print2Screen(Module1.CurrentCulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
							DefInstance.Show();
						}
						else
						{
							// Current screen is a 12% screen, but not the first, and we should
							// go to a 100% screen.
							if (Module1.CurrentCulvertIndex == 0) return;
							Module1.CurrentCulvertIndex = Module1.CurrentCulvertIndex - 1;
							Module4.CheckCulvertB4Run(Module1.CurrentCulvertIndex);
							if (Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount) == 12)
							{
								DefInstance.Close();
								Module6.Print2ScreenLast(Module1.CurrentCulvertIndex);
								DefInstance.Show();
							}
							else if (Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount) > 12)
							{
								// The page is taken from PageCounter for the earlier culvert's lot
								// count, and ToDisplay is planned for that culvert, as Next and
								// Previous read it there.
								Module6.DetDisplayInfo(Conversion.Str(Module1.CurrentCulvertIndex), Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								Module1.ScreenPage = Module4.PageCounter(Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Close();
								Module6.Print2ScreenMT12(Module1.ScreenPage, Module1.CurrentCulvertIndex,Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
							else
							{
								DefInstance.Close();
								Module6.Print2Screen(Module1.CurrentCulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
						}
					}
					else if ((Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount) < 12) && (Zenletia.VB6.Utils.StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Module1.CurrentCulvertIndex - 1].LotCount) > 12))
					{
							
						// just displayed 100% lot-count info screen,
						// and are going back to a sequence of 12 lot counts
						Module1.CurrentCulvertIndex--;
						Module4.CheckCulvertB4Run(Module1.CurrentCulvertIndex);
						// Land on the last page of the earlier culvert, as given by the upper
						// bound of ToDisplay once it is planned for that culvert.
						Module6.DetDisplayInfo(Conversion.Str(Module1.CurrentCulvertIndex), Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
						Module1.ScreenPage = Module1.ToDisplay.GetUpperBound(0);
						DefInstance.Close();
						Module6.Print2ScreenMT12(Module1.ScreenPage, Module1.CurrentCulvertIndex,Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
						DefInstance.Show();
					}
					else
					{
						if (Module1.ScreenPage == 0)
						{
								
							// must be 100% info and therefore U.B. is at 0
							Module1.ScreenPage = Module1.ToDisplay.GetUpperBound(0) - 1;
							if (Module1.ScreenPage > 1)
							{
								DefInstance.Close();
								Module6.Print2ScreenMT12(Module1.ScreenPage, Module1.CurrentCulvertIndex,Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
							else
							{
								DefInstance.Close();
								Module6.Print2Screen(Module1.CurrentCulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
						}
						else
						{
							if (Module1.ScreenPage == 1 && Module1.CurrentCulvertIndex == 0) return;
							Module1.ScreenPage--;
							// Reaching page 0 also steps back one culvert. Page 1 stays on this
							// culvert but uses the full-screen layout.
							if (Module1.ScreenPage == 0)
							{
									
								// ALOT info should now be displayed, decrement culvert upon pressing prev!
								Module1.CurrentCulvertIndex--;
								Module4.CheckCulvertB4Run(Module1.CurrentCulvertIndex);
								DefInstance.Close();
								Module6.Print2Screen(Module1.CurrentCulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
							else if (Module1.ScreenPage == 1)
							{
								DefInstance.Close();
								Module6.Print2Screen(Module1.CurrentCulvertIndex, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
							else
							{
								DefInstance.Close();
								Module6.Print2ScreenMT12(Module1.ScreenPage, Module1.CurrentCulvertIndex,Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CurrentCulvertIndex].LotCount))));
								DefInstance.Show();
							}
						}
					}
				}
		}
		private void frmReport_Load(Object eventSender, EventArgs eventArgs)
		{
			// Calculate the Left & Top values required to center the any form.
			
			this.Left =(Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
			this.Top =(Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
		}
		public void mnuClose_Click(Object eventSender, EventArgs eventArgs)
		{
			
				// for gotonew.subs RMA 1.2.2
				DefInstance.Close();
				// Close disposes this form and clears its default instance before the selector is
				// shown.
				frmCulvertSelector.DefInstance.Show();
		}
		public void mnuPrint_Click(Object eventSender, EventArgs eventArgs)
		{
		
				// for gotonew.subs RMA 1.2.3
				frmPrinterSelector.DefInstance.Show();
		}
	}
}
