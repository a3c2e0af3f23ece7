/*
 * Handles the main window's buttons, menus and field events for a project of culverts whose state
 * lives in Module1 globals: the PjtCulvert array, CulvertIndex for the selected culvert (set to
 * -111 when none, so every < 0 check treats it as unselected), MyProject and Filename. Project
 * text boxes copy into MyProject on each change. Lot edits resize
 * PjtCulvert[CulvertIndex].CulvertLot and then call Module2.SetAreaData and CalAC. File commands
 * use the window caption as the current path: "Untitled" or the application name means no file
 * yet, so a name is asked for before Module5.Write2File runs.
 */
using Zenletia.VB6;
using Zenletia.VB6.Gui;
using Zenletia.VB6.Utils;
using System;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.Compatibility;
using System.IO;
namespace RMA
{
	partial class frmMain
		: System.Windows.Forms.Form
	{
		/// <summary>
		/// Has no body, so clicking this button does nothing.
		/// </summary>
		private void cmdDelCulvert1_Click(Object eventSender, EventArgs eventArgs)
		{
			
		}
		
		/// <summary>
		/// Deletes the selected culvert from both culvert combo boxes and from PjtCulvert after a
		/// Yes/No confirmation, then leaves the culvert detail controls empty and disabled. One
		/// index removes from all three, so both combos must list culverts in the same order as
		/// PjtCulvert.
		/// </summary>
		private void cmdDelCulvertNo2_Click(Object eventSender, EventArgs eventArgs)
		{
			
			// A negative index, including the -111 set after a delete or a new project, means no
			// culvert is selected.
			if (Module1.CulvertIndex < 0)
			{
				MessageBox.Show("No infomation found to be deleted!", Application.ProductName);
			}
			else
			{
				DialogResult DelNo = MessageBox.Show("All information for this culvert will be deleted, continue anyway ?", Application.ProductName, MessageBoxButtons.YesNo);
				// Answering No leaves the combos, the array and CulvertIndex as they were.
				if (DelNo == System.Windows.Forms.DialogResult.No)
				{
					return ;
					
					
				}
				
				if (Module1.CulvertIndex >= 0)
				{
					cboCulvertNo1.Items.RemoveAt(Module1.CulvertIndex);
					cboCulvertNo2.Items.RemoveAt(Module1.CulvertIndex);
					// If the label held text, clearing it raises lblCulvertID_TextChanged while
					// CulvertIndex still names the culvert being removed and before PjtCulvert is
					// shifted.
					lblCulvertID.Text = "";
					// The count is read after RemoveAt, so zero means the deleted culvert was the
					// only one.
					if (cboCulvertNo2.Items.Count == 0)
					{
						if (Module1.PjtCulvert != null)
						{
							// Every entry is replaced by a fresh CulvertInfo but the array length
							// is kept, so no earlier culvert data remains.
							Module1.PjtCulvert = ArraysHelper.InitializeArray<Module1.CulvertInfo>(Module1.PjtCulvert.Length);
						}
						Module1.CulvertIndex = -111;
						Module4.CleanupAfterLastDelete();
					}
					else
					{
                        // i is a double stepping by 1 from 0, so every Convert.ToInt32(i) gives an
                        // exact whole index.
                        double i = 0;
                        int k = 0;
                        // Shifts each culvert after the deleted one down by one slot. Example:
                        // with four culverts and index 1 deleted, the count is now 3, so i runs 0
                        // to 2; i = 1 takes entry 2, i = 2 takes entry 3, and entry 0 is left
                        // alone.
                        for (i = 0; i <= cboCulvertNo2.Items.Count - 1; i++)
                        {
                            if (i >= Module1.CulvertIndex)
                            {
                                // Fields are copied one at a time rather than assigning the whole
                                // entry, so any CulvertInfo field not listed here keeps the value
                                // of the entry it overwrites.
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertNo = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertNo;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertDescpt = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertDescpt;
                                Module1.PjtCulvert[Convert.ToInt32(i)].ReturnPeriod = Module1.PjtCulvert[Convert.ToInt32(i + 1)].ReturnPeriod;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.RainfallZone = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.RainfallZone;

                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.EleRemoteValue = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.EleRemoteValue;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.EleRemoteUnit = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.EleRemoteUnit;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.EleRemote = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.EleRemote;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.EleCulvertValue = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.EleCulvertValue;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.EleCulvertUnit = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.EleCulvertUnit;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.EleCulvert = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.EleCulvert;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.LenTravelValue = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.LenTravelValue;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.LenTravelUnit = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.LenTravelUnit;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.LenTravel = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.LenTravel;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.Factor4TC = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.Factor4TC;
                                Module1.PjtCulvert[Convert.ToInt32(i)].CulvertIntInfo.Factor4TCSource = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertIntInfo.Factor4TCSource;
                                // A following culvert with no lots yet passes on its empty
                                // LotCount, and none of its lots are copied below.
                                Module1.PjtCulvert[Convert.ToInt32(i)].LotCount = Module1.PjtCulvert[Convert.ToInt32(i + 1)].LotCount;
                              
                                // The LotCount just copied is tested first, so Double.Parse below
                                // only sees a count above zero; the follower's LotCount read at
                                // the inner loop is the same string.
                                if (StringsHelper.ToDoubleSafe(Module1.PjtCulvert[Convert.ToInt32(i)].LotCount) > 0)
                                {
                                    // Resizes the receiving lot array to the follower's lot count
                                    // while keeping its leading lots. Example: a LotCount of "3"
                                    // gives 3 - 1 + 1 = 3 elements, and k then runs 0 to 2,
                                    // copying each lot.
                                    Module1.PjtCulvert[Convert.ToInt32(i)].CulvertLot = ArraysHelper.RedimPreserve(Module1.PjtCulvert[Convert.ToInt32(i)].CulvertLot, new int[] { Convert.ToInt32(Double.Parse(Module1.PjtCulvert[Convert.ToInt32(i)].LotCount) - 1) + 1 });

                                    for (k = 0; k <= Convert.ToInt32(Double.Parse(Module1.PjtCulvert[Convert.ToInt32(i + 1)].LotCount) - 1); k++)
                                    {
                                        if (Module1.PjtCulvert[Convert.ToInt32(i + 1)].LotCount.Length != 0)
                                        {
                                            Module1.PjtCulvert[Convert.ToInt32(i)].CulvertLot[k].Surface = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertLot[k].Surface;
                                            Module1.PjtCulvert[Convert.ToInt32(i)].CulvertLot[k].Area = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertLot[k].Area;
                                            Module1.PjtCulvert[Convert.ToInt32(i)].CulvertLot[k].AreaUnitEntered = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertLot[k].AreaUnitEntered;
                                            Module1.PjtCulvert[Convert.ToInt32(i)].CulvertLot[k].Descrpt = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertLot[k].Descrpt;
                                            Module1.PjtCulvert[Convert.ToInt32(i)].CulvertLot[k].RunoffCoeff = Module1.PjtCulvert[Convert.ToInt32(i + 1)].CulvertLot[k].RunoffCoeff;
                                        }
                                    }
                                }
                            }
                        }
                        // Trims the array to the remaining culvert count, dropping the last slot,
                        // whose data has already been moved down.
                        Module1.PjtCulvert = ArraysHelper.RedimPreserve(Module1.PjtCulvert, new int[] { cboCulvertNo2.Items.Count });
						
					}
				
					// Both branches end with no culvert selected, so the detail controls below
					// stay disabled until a culvert is picked again.
					Module1.CulvertIndex = -111;
					cboretPeriod.Enabled = false;
					cmdFqyTable.Visible = false;
					txtEleRemote.Enabled = false;
					cboRFzone.Enabled = false;
					cmdRFMap.Visible = false;
					txtEleRemote.Enabled = false;
					txtEleRemote.BackColor = System.Drawing.SystemColors.Control;
					cboRemoteUnit.Enabled = false;
					txtEleCulvert.Enabled = false;
					txtEleCulvert.BackColor = System.Drawing.SystemColors.Control;
					cboCulvertUnit.Enabled = false;
					txtLenTravel.Enabled = false;
					txtLenTravel.BackColor = System.Drawing.SystemColors.Control;
					cboTravelUnit.Enabled = false;
					lblCorFactor.Enabled = false;
					txtCulvertDescrpt.BackColor = System.Drawing.SystemColors.Control;
					txtCulvertDescrpt.Enabled = false;
					// Clears the lot and intensity lists and the three summary labels shown for
					// the removed culvert.
					lstAreaInfo.Items.Clear();
					lstIntensity.Items.Clear();
					lblLot.Text = "";
					lblTA.Text = "";
					lblWC.Text = "";
				}
				
			}
		}
		
		/// <summary>
		/// Show is modeless, so the table stays open beside the main window.
		/// </summary>
		private void cmdFqyTable_Click(Object eventSender, EventArgs eventArgs)
		{
			frmRPTable.DefInstance.Show();
		}
		
		/// <summary>
		/// Runs the intensity steps for the culvert named in cboCulvertNo2. The index is looked up
		/// from the combo text, CheckInput4I must return zero or more, and then AssignIntensity and
		/// FindIntensity run in that order. With empty combo text the index already in CulvertIndex
		/// is used.
		/// </summary>
		private void cmdIntensity_Click(Object eventSender, EventArgs eventArgs)
		{
			
			if (Strings.Len(DefInstance.cboCulvertNo2.Text) != 0)
			{
				Module1.CulvertIndex = Module4.DetCulvertIndex(DefInstance.cboCulvertNo2.Text);
			}
			
			if (Module1.CulvertIndex >= 0)
			{
				if (Module3.CheckInput4I(Module1.CulvertIndex) < 0)
				{
					return;
				}
				Module3.AssignIntensity(Module1.CulvertIndex);
				Module3.FindIntensity(Module1.CulvertIndex);
				
			}
			
		}

        /// <summary>
        /// Enter (code 13) moves focus back to the culvert combo, and a zero code marks the key
        /// handled. The character is written back from KeyAscii, so a change to that value would
        /// reach the control.
        /// </summary>
        private void cmdIntensity_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
        {
            int KeyAscii = Strings.Asc(eventArgs.KeyChar);
            if (KeyAscii == 13)
            {
                DefInstance.cboCulvertNo2.Focus();
            }

            if (KeyAscii == 0)
            {
                eventArgs.Handled = true;
            }

            eventArgs.KeyChar = System.Convert.ToChar(KeyAscii);
        }

        /// <summary>
        /// Focus goes back to cboCulvertNo2 each time this button loses focus.
        /// </summary>
        private void cmdIntensity_Leave(Object eventSender, EventArgs eventArgs)
		{
			DefInstance.cboCulvertNo2.Focus();
		}
		
		/// <summary>
		/// Removes the selected lot row and keeps PjtCulvert in step: LotCount becomes the new row
		/// count, and the lot array is cut to that length before Module2 recomputes. Example: with
		/// three rows and one removed, LotCount becomes "2" and CulvertLot keeps two elements.
		/// Removing the last row hands over to cmdRemoveAll_Click instead.
		/// </summary>
		private void cmdRemove_Click(Object eventSender, EventArgs eventArgs)
		{
			
			// A negative selected index means no row is selected, so nothing is removed.
			if (ListBoxHelper.GetSelectedIndex(DefInstance.lstAreaInfo) < 0)
			{
				MessageBox.Show("Please click on the item you want to remove !", Application.ProductName);
			}
			else
			{
				DefInstance.lstAreaInfo.Items.RemoveAt(ListBoxHelper.GetSelectedIndex(DefInstance.lstAreaInfo));
				if (DefInstance.lstAreaInfo.Items.Count == 0)
				{
					DefInstance.cmdRemove.Enabled = false;
					DefInstance.cmdRemoveAll.Enabled = false;
				}
				DefInstance.lblLot.Text = DefInstance.lstAreaInfo.Items.Count.ToString();
				
				// Val reads the leading number of the combo text and gives 0 when there is none.
				Module1.ReturnPeriod = Convert.ToInt32(Conversion.Val(DefInstance.cboretPeriod.Text));
				int ListCount = DefInstance.lstAreaInfo.Items.Count;
				
				// PjtCulvert[CulvertIndex] is written directly, so a culvert must be selected
				// (index zero or more) whenever rows can be removed.
				Module1.PjtCulvert[Module1.CulvertIndex].LotCount = DefInstance.lstAreaInfo.Items.Count.ToString();
				if (ListCount == 0)
				{
					// Passing the button and a fresh EventArgs reuses the full reset, which also
					// sets LotCount to "0" and clears the lot array.
					cmdRemoveAll_Click(cmdRemoveAll, new EventArgs());
				}
				else if (ListCount > 0)
				{
					Module1.PjtCulvert[Module1.CulvertIndex].CulvertLot = ArraysHelper.RedimPreserve(Module1.PjtCulvert[Module1.CulvertIndex].CulvertLot, new int[] { ListCount });
					Module2.SetAreaData();
					Module2.CalAC(Module1.CulvertIndex);
				}
				cboSurface.Focus();
			}
			
		}
		
		/// <summary>
		/// Clears every lot of the selected culvert: the list, the summary labels and LotCount.
		/// Array.Clear sets each CulvertLot element to its default but keeps the length. Like
		/// cmdRemove_Click, it needs CulvertIndex to be zero or more.
		/// </summary>
		private void cmdRemoveAll_Click(Object eventSender, EventArgs eventArgs)
		{
			DefInstance.lstAreaInfo.Items.Clear();
			DefInstance.lblTA.Text = StringsHelper.Format(0, "0.00");
			DefInstance.lblWC.Text = StringsHelper.Format(0, "0.00");
			DefInstance.lblLot.Text = DefInstance.lstAreaInfo.Items.Count.ToString();
			DefInstance.txtCulvertDescrpt.Text = " ";
			DefInstance.cmdRemove.Enabled = false;
			DefInstance.cmdRemoveAll.Enabled = false;
			
			Module1.PjtCulvert[Module1.CulvertIndex].LotCount = "0";
			
			if (Module1.PjtCulvert[Module1.CulvertIndex].CulvertLot != null)
			{
				Array.Clear(Module1.PjtCulvert[Module1.CulvertIndex].CulvertLot, 0, Module1.PjtCulvert[Module1.CulvertIndex].CulvertLot.Length);
				
			}
			cboSurface.Focus();
			
		}
		
		private void cmdRetrieveNo1_Click(Object eventSender, EventArgs eventArgs)
		{
		}
		
		/// <summary>
		/// Calls Write2lstIntensity and then Write2Int for the selected culvert; with no culvert
		/// selected the click does nothing.
		/// </summary>
		private void cmdRetrieveNo2_Click(Object eventSender, EventArgs eventArgs)
		{
			
			
			if (!(Module1.CulvertIndex < 0))
			{
				Module3.Write2lstIntensity(Module1.CulvertIndex);
				Module3.Write2Int(Module1.CulvertIndex);
			}
		}
		
		private void cmdRFMap_Click(Object eventSender, EventArgs eventArgs)
		{
			// Show returns at once for a modeless form, so the wait cursor only covers loading and
			// showing frmRFzone.
			this.Cursor = Cursors.WaitCursor;
			frmRFzone.DefInstance.Show();
			this.Cursor = Cursors.Default;
			//systemCursor: Set the cursor back to default
		}
		
		/// <summary>
		/// Recalculates the culvert chosen in cboCulvertNo1, which may differ from
		/// Module1.CulvertIndex; its SelectedIndex must be zero or more. The lot array is replaced
		/// by a new one of ListCount + 1 elements (four rows give five) before SetAreaData and
		/// CalAC run for that index.
		/// </summary>
		private void cmdRun_Click(Object eventSender, EventArgs eventArgs)
		{
			Module1.ReturnPeriod = Convert.ToInt32(Conversion.Val(DefInstance.cboretPeriod.Text));
			int CulvertIndex = DefInstance.cboCulvertNo1.SelectedIndex;
			//Save to list before calculation
			int ListCount = DefInstance.lstAreaInfo.Items.Count;
			
			Module1.PjtCulvert[CulvertIndex].CulvertLot = new Module1.LotInfo[ListCount + 1];
			
			Module2.SetAreaData();
			Module2.CalAC(CulvertIndex);
			
		}
		
		private void cmdRunApp_Click(Object eventSender, EventArgs eventArgs)
		{
			mnuRun_Click(mnuRun, new EventArgs());
		}
		
		/// <summary>
		/// Centres the window on the primary screen (a 1920-pixel-wide screen and an 800-pixel-wide
		/// form give Left = 560), then fills the combo boxes from the tables set up by
		/// Module1.Initialize. Initialize must run before the fills. The fixed loops need at least
		/// 20 Ground entries, 7 return periods in Ground[0], 4 area units, 3 zones and 2 length
		/// units.
		/// </summary>
		private void frmMain_Load(Object eventSender, EventArgs eventArgs)
		{
			this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
			this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
			
			SSTabHelper.SetSelectedIndex(DefInstance.SSTab1, 0);
			
			// Retrieve RMA information, including surface type,
			// return period, area unit, culvert length unit
			Module1.Initialize();
			
			
			mnuRun.Enabled = false;
			cboSurface.Enabled = true;
			
			int I = 0;
			for (I = 0; I <= 19; I++)
			{
				cboSurface.Items.Add(Module1.Ground[I].Surface);
			}
			
			//Initialize return period list
			for (I = 0; I <= 6; I++)
			{
				// Return periods come from the first Ground entry only.
				cboretPeriod.Items.Add(Module1.Ground[0].ReturnPeriod[I].ToString());
			}
			
			for (I = 0; I <= 3; I++)
			{
				cboAreaUnit.Items.Add(Module1.AreaUnit[I]);
			}
			// The defaults select the first return period, area unit, length unit and zone.
			cboretPeriod.Text = Module1.Ground[0].ReturnPeriod[0].ToString();
			cboAreaUnit.Text = Module1.AreaUnit[0];
			
			DefInstance.lblTA.Text = StringsHelper.Format(0, "0.00");
			DefInstance.lblWC.Text = StringsHelper.Format(0, "0.00");
			DefInstance.lblLot.Text = DefInstance.lstAreaInfo.Items.Count.ToString();
			
			for (I = 0; I <= 2; I++)
			{
				cboRFzone.Items.Add(Module1.Zone[I]);
			}
			
			for (I = 0; I <= 1; I++)
			{
				cboRemoteUnit.Items.Add(Module1.LengthUnit[I]);
				cboCulvertUnit.Items.Add(Module1.LengthUnit[I]);
				cboTravelUnit.Items.Add(Module1.LengthUnit[I]);
			}
			
			// TCFactorList is read between its own bounds, so its length is not fixed here.
			for (I = Module1.TCFactorList.GetLowerBound(0); I <= Module1.TCFactorList.GetUpperBound(0); I++)
			{
				cboTCFactorList.Items.Add(Module1.TCFactorList[I]);
			}
			
			cboRemoteUnit.Text = Module1.LengthUnit[0];
			cboCulvertUnit.Text = Module1.LengthUnit[0];
			cboTravelUnit.Text = Module1.LengthUnit[0];
			cboRFzone.Text = Module1.Zone[0];
		}
		
		private void frmMain_FormClosing(Object eventSender, FormClosingEventArgs eventArgs)
		{
			// The close box gives UserClosing, VB6's UnloadMode 0. Only then does closing go
			// through the save prompt in mnuExit_Click.
			if (eventArgs.CloseReason == CloseReason.UserClosing)
			{
				mnuExit_Click(mnuExit, new EventArgs());
			}
		}
		
		/// <summary>
		/// Copies the correction factor label into Factor4TC of the selected culvert whenever the
		/// label holds text. The text must parse as a number in the current culture, because
		/// double.Parse throws otherwise.
		/// </summary>
		private void lblCorFactor_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			// isInitializingComponent makes these handlers skip their work while the designer code
			// sets initial values.
			if (isInitializingComponent)
			{
                return;
			}
			if (Strings.Len(lblCorFactor.Text) != 0)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.Factor4TC = double.Parse(lblCorFactor.Text);
			}
		}
		
		/// <summary>
		/// Loads the selected culvert's lots when the culvert label changes. A LotCount whose Val
		/// is 0, including an empty string, blanks the lot fields and summary labels. Otherwise
		/// Module2.Write2lstAreaInfo fills the list, the count is shown and CalAC recomputes.
		/// </summary>
		private void lblCulvertID_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (isInitializingComponent)
			{
                return;
			}
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			if (Conversion.Val(Module1.PjtCulvert[Module1.CulvertIndex].LotCount) == 0)
			{
				DefInstance.txtCulvertDescrpt.Text = "";
				DefInstance.txtArea.Text = "";
				DefInstance.txtDesCrption.Text = "";
				DefInstance.lstAreaInfo.Items.Clear();
				DefInstance.lblLot.Text = "";
				DefInstance.lblTA.Text = "";
				DefInstance.lblWC.Text = "";
				
			}
			else
			{
				Module2.Write2lstAreaInfo(Module1.CulvertIndex);
				DefInstance.lblLot.Text = Module1.PjtCulvert[Module1.CulvertIndex].LotCount;
				Module2.CalAC(Module1.CulvertIndex);
				cboSurface.Enabled = true;
			}
			
		}
		
		/// <summary>
		/// This and the project text handlers below copy their control into the matching MyProject
		/// field on each change, so MyProject follows the window as the user types.
		/// </summary>
		private void lblTime_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (isInitializingComponent)
			{
                return;
			}
			Module1.MyProject.Time = lblTime.Text;
		}
		
		private void txtProjectName_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (isInitializingComponent)
			{
				return;
			}
			Module1.MyProject.Name = txtProjectName.Text;
		}
		
		private void txtProjectNo_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (isInitializingComponent)
			{
				return;
			}
			Module1.MyProject.PorjectNo = txtProjectNo.Text;
		}
		
		private void txtControlNo_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (isInitializingComponent)
			{
				return;
			}
			Module1.MyProject.ControlNo = txtControlNo.Text;
		}
		
		private void txtProDescrpt_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (isInitializingComponent)
			{
				return;
			}
			Module1.MyProject.Descrpt = txtProDescrpt.Text;
		}
		
		private void txtDate_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (isInitializingComponent)
			{
				return;
			}
			Module1.MyProject.Date = txtDate.Text;
		}
		
		private void txtDesigner_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (isInitializingComponent)
			{
				return;
			}
			Module1.MyProject.Designer = txtDesigner.Text;
		}
		
		private void lstAreaInfo_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			int I = Strings.Len(DefInstance.lstAreaInfo.Text);
			if (I != 0)
			{
				while (I > 0)
				{
					if (Strings.InStr(I, DefInstance.lstAreaInfo.Text, ",", CompareMethod.Binary) != 0)
					{
						DefInstance.txtDesCrption.Text = Strings.Right(DefInstance.lstAreaInfo.Text, Strings.Len(DefInstance.lstAreaInfo.Text) - I).Trim();
						DefInstance.txtDesCrption.Enabled = true;
						DefInstance.txtDesCrption.Visible = true;
						return;
					}
					I--;
				}
			}
		}
		
		public void mnuAbout_Click(Object eventSender, EventArgs eventArgs)
		{
			frmAbout.DefInstance.Show();
		}
		
		/// <summary>
		/// Offers to save only when a project name has been entered, then ends the process with
		/// Environment.Exit(0). Returning early, on an empty file name or a refused overwrite,
		/// skips the Exit call.
		/// </summary>
		public void mnuExit_Click(Object eventSender, EventArgs eventArgs)
		{
			
			DialogResult Response = DialogResult.None;
			
			if (Strings.Len(DefInstance.txtProjectName.Text) > 0)
			{
				Response = MessageBox.Show("Save current file ?", Application.ProductName, MessageBoxButtons.YesNo);
				if (Response == System.Windows.Forms.DialogResult.Yes)
				{
					// "Untitled", like the caption at start, means no file has been chosen yet,
					// so a file name is asked for. This comparison is case sensitive, unlike the
					// one in mnuNew_Click.
					if (DefInstance.Text != "Untitled" && DefInstance.Text != "Rational Method Application")
					{
						// A caption other than the two default names is the path of the file last
						// opened or saved, so that file is written in place.
						string CurrentFile = DefInstance.Text;
						Module5.Write2File(ref CurrentFile);
					}
					else
					{
						// The chosen name is kept in Module1.Filename; an empty name returns here
						// without saving or exiting.
						Module1.Filename = Module4.GetFileName(Module1.SaveAs);
						if (Module1.Filename.Length == 0)
						{
							return ;
						}
						// Dir returns an empty string when no file matches, so any other result
						// means the name already exists.
						if (FileSystem.Dir(Module1.Filename, FileAttribute.Normal) != "")
						{
							Response = MessageBox.Show("File has already exixted, overwrite it?", Application.ProductName, MessageBoxButtons.YesNo);
							if (Response == System.Windows.Forms.DialogResult.Yes)
							{
								Module5.Write2File(ref Module1.Filename);
							}
							else
							{
								return ;
							}
						}
						else
						{
							Module5.Write2File(ref Module1.Filename);
						}
					}
					
				}
			}
			
			Environment.Exit(0);
			
			
			
		}
		
		/// <summary>
		/// Always asks whether to save, then resets the project: Module1.Initialize, the "Untitled"
		/// caption, an emptied culvert array, cleared project fields and culvert combos, and
		/// CulvertIndex -111. Saving follows the same steps as mnuExit_Click. An empty file name or
		/// a refused overwrite returns before anything is reset.
		/// </summary>
		public void mnuNew_Click(Object eventSender, EventArgs eventArgs)
		{
			
			DialogResult Response = MessageBox.Show("Save current file ?", Application.ProductName, MessageBoxButtons.YesNo);
			if (Response == System.Windows.Forms.DialogResult.Yes)
			{
				if (DefInstance.Text.ToUpper() != "Untitled".ToUpper() && DefInstance.Text.ToUpper() != "RATIONAL METHOD APPLICATION")
				{
					string CurrentFile = DefInstance.Text;
					Module5.Write2File(ref CurrentFile);
				}
				else
				{
					Module1.Filename = Module4.GetFileName(Module1.SaveAs);
					if (Module1.Filename.Length == 0)
					{
						return ;
					}
					if (FileSystem.Dir(Module1.Filename, FileAttribute.Normal) != "")
					{
						Response = MessageBox.Show("File has already exixted, overwrite it?", Application.ProductName, MessageBoxButtons.YesNo);
						if (Response == System.Windows.Forms.DialogResult.Yes)
						{
							Module5.Write2File(ref Module1.Filename);
						}
						else
						{
							return ;
						}
					}
					else
					{
						Module5.Write2File(ref Module1.Filename);
					}
				}
				
			}
			
			Module1.Initialize();
			DefInstance.Show();
			DefInstance.Text = "Untitled";
			// Empties the culvert entries but keeps the array length. Fresh entries hold empty
			// strings, so Write2File stops at the first unused one.
			if (Module1.PjtCulvert != null)
			{
				Module1.PjtCulvert = ArraysHelper.InitializeArray<Module1.CulvertInfo>(Module1.PjtCulvert.Length);
			}
			// The window is left as after a start: empty project fields and no culvert listed.
			DefInstance.txtProjectName.Text = "";
			DefInstance.txtProjectNo.Text = "";
			DefInstance.txtControlNo.Text = "";
			DefInstance.txtProDescrpt.Text = "";
			DefInstance.txtDesigner.Text = "";
			DefInstance.cboCulvertNo1.Items.Clear();
			DefInstance.cboCulvertNo2.Items.Clear();
			Module1.CulvertIndex = -111;
			Module4.CleanupAfterLastDelete();
		}
		
		public void mnuOpen_Click(Object eventSender, EventArgs eventArgs)
		{
			
			// Verify that the file is an RMA file or a CR18 exported file that can be used
			// in RMA (File contains "[Culvert Sizing"  )
			if (Module1.IsOpen == Module1.Yes)
			{
				// When a project is already open, the save prompt and reset run before the new
				// file is chosen.
				mnuNew_Click(mnuNew, new EventArgs());
			}
			int FormatCheck = 0;
			// An empty name returns here, leaving only any reset done above.
			Module1.Filename = Module4.GetFileName(Module1.OpenFile);
			
			if (Module1.Filename.Length == 0)
			{
				return ;
			}
			
			DefInstance.cboCulvertNo2.Items.Clear();
			// The caption becomes the file path, which mnuSave_Click later treats as the file to
			// write.
			DefInstance.Text = Module1.Filename;
			
			//get info from this file
			FormatCheck = Module5.FileFormatCheck(Module1.Filename);
			// A negative result from FileFormatCheck stops loading before any data is read into
			// the project.
			if (FormatCheck < 0)
			{
				return ;
			}
			
			// The four Module5 calls run in this order; only the first two take the file name.
			Module5.FindSecTitle(Module1.Filename);
			Module5.StoreInfo(Module1.Filename);
			Module5.retrieveProject();
			Module5.retrieveCulvertList();
			DefInstance.cmdAdd.Enabled = true;
			DefInstance.cmdRemove.Enabled = true;
			DefInstance.cmdRemoveAll.Enabled = true;
			// IsOpen marks a loaded project, so the next Open first goes through mnuNew_Click.
			Module1.IsOpen = Module1.Yes;
		}
		
		/// <summary>
		/// Moves focus to the project name, then shows the culvert selector; Activate brings it to
		/// the front even when it was already shown.
		/// </summary>
		public void mnuRun_Click(Object eventSender, EventArgs eventArgs)
		{
			DefInstance.txtProjectName.Focus();
			frmCulvertSelector.DefInstance.Show();
			frmCulvertSelector.DefInstance.Activate();
		}
		
		/// <summary>
		/// Chooses how to save from the caption, compared without regard to case. The application
		/// name goes through mnuSaveAs_Click and its field checks. Any name other than UNTITLED is
		/// written in place, and UNTITLED asks for a new name. The last two paths skip the field
		/// checks.
		/// </summary>
		public void mnuSave_Click(Object eventSender, EventArgs eventArgs)
		{
			
			DialogResult Response = DialogResult.None;
			string NewFileName = String.Empty;
			//if untitled, do the same as save as
			if (DefInstance.Text.ToUpper() == "RATIONAL METHOD APPLICATION")
			{
				mnuSaveAs_Click(eventSender, eventArgs);
			}
			else if (DefInstance.Text.ToUpper() != "UNTITLED")
			{
				string CurrentFile = DefInstance.Text;
				Module5.Write2File(ref CurrentFile);
			}
			else
			{
				//File is untitled
				NewFileName = Module4.GetFileName(Module1.SaveAs);
				if (NewFileName.Length == 0)
				{
					return ;
				}
				
				if (FileSystem.Dir(NewFileName, FileAttribute.Normal) != "")
				{
					Response = MessageBox.Show("File has already existed, overwrite it?", Application.ProductName, MessageBoxButtons.YesNo);
					if (Response == System.Windows.Forms.DialogResult.Yes)
					{
						Module5.Write2File(ref NewFileName);
						// The caption takes the new path, so the next Save writes there directly.
						DefInstance.Text = NewFileName;
					}
					else
					{
						return ;
					}
				}
				else
				{
					Module5.Write2File(ref NewFileName);
					DefInstance.Text = NewFileName;
				}
			}
		}
		
		/// <summary>
		/// Requires all six project fields, checked in order. The first empty one gets a message
		/// and focus, and nothing is saved. Example: with name and number filled but Control No
		/// empty, only the Control No message appears.
		/// </summary>
		public void mnuSaveAs_Click(Object eventSender, EventArgs eventArgs)
		{
			DialogResult Response = DialogResult.None;
			
			if (Strings.Len(DefInstance.txtProjectName.Text) == 0)
			{
				MessageBox.Show("Project Name is not provided, please check your input !", Application.ProductName);
				DefInstance.txtProjectName.Focus();
			}
			else if (Strings.Len(DefInstance.txtProjectNo.Text) == 0)
			{
				MessageBox.Show("Project No is not provided, please check your input !", Application.ProductName);
				DefInstance.txtProjectNo.Focus();
			}
			else if (Strings.Len(DefInstance.txtControlNo.Text) == 0)
			{
				MessageBox.Show("Control No is not provided, please check your input !", Application.ProductName);
				DefInstance.txtControlNo.Focus();
			}
			else if (Strings.Len(DefInstance.txtProDescrpt.Text) == 0)
			{
				MessageBox.Show("Project Descripition is not provided, please check your input !", Application.ProductName);
				DefInstance.txtProDescrpt.Focus();
			}
			else if (Strings.Len(DefInstance.txtDate.Text) == 0)
			{
				MessageBox.Show("Date is not provided, please check your input !", Application.ProductName);
				DefInstance.txtDate.Focus();
			}
			else if (Strings.Len(DefInstance.txtDesigner.Text) == 0)
			{
				MessageBox.Show("Designer is not provided, please check your input !", Application.ProductName);
				DefInstance.txtDesigner.Focus();
			}
			else
			{
				
				string OutputFile = Module4.GetFileName(Module1.SaveAs);
				
				if (OutputFile.Length == 0)
				{
					return ;
				}
				if (FileSystem.Dir(OutputFile, FileAttribute.Normal) != "")
				{
					Response = MessageBox.Show("File has already existed, overwrite it?", Application.ProductName, MessageBoxButtons.YesNo);
					// Any answer other than Yes leaves the file and title untouched.
					if (Response == System.Windows.Forms.DialogResult.Yes)
					{
						Module5.Write2File(ref OutputFile);
						DefInstance.Text = OutputFile;
					}
				}
				else
				{
					Module5.Write2File(ref OutputFile);
					DefInstance.Text = OutputFile;
				}
				
			}
		}

        /// <summary>
        /// Switches the correction factor to the list: shows cboTCFactorList and the label, picks
        /// the first list entry and records the source as "Design Manual".
        /// </summary>
        private void optManual_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            RadioButton optManual = eventSender as RadioButton;
            // The handler also runs for a button being unchecked; only the newly checked button
            // acts.
            if (optManual.Checked)
            {
                if (isInitializingComponent)
                {
                    return;
                }
                if (Module1.CulvertIndex < 0)
                {
                    return;
                }
                // Changes are made only while IsWriting is No and a culvert is selected.
                if (Module1.CulvertIndex >= 0 && Module1.IsWriting == Module1.No)
                {
                    DefInstance.cboTCFactorList.Visible = true;
                    DefInstance.txtCorFactor.Visible = false;
                    DefInstance.lblCorFactor.Visible = true;
                    DefInstance.cboTCFactorList.Text = Module1.TCFactorList[0];
                    Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.Factor4TCSource = "Design Manual";
                }
            }
        }

        /// <summary>
        /// Shows the surface list and its labels and hides the user entry boxes. Unchecking
        /// optUserC raises its handler too, but there Checked is false, so that handler does
        /// nothing.
        /// </summary>
        private void optManualC_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            RadioButton optManualC = eventSender as RadioButton;

            if (optManualC.Checked)
            {
                if (isInitializingComponent)
                {
                    return;
                }
                optManualC.Checked = true;
                optUserC.Checked = false;
                cboSurface.Visible = true;
                lblCD.Visible = true;
                lblCValue.Visible = true;
                Label27.Visible = true;
                Label28.Visible = true;
                cboSurface.Focus();
                Label19.Visible = true;
                lblCU.Visible = false;
                txtUserC.Visible = false;
                txtUserSurface.Visible = false;
                Label31.Visible = false;
            }
        }

        /// <summary>
        /// Switches the correction factor to user entry: hides the list and label, shows an emptied
        /// txtCorFactor with focus and records the source as "User Defined". This runs under the
        /// same conditions as optManual_CheckedChanged.
        /// </summary>
        private void optUser_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            RadioButton optUser = eventSender as RadioButton;
            if (optUser.Checked)
            {
                if (isInitializingComponent)
                {
                    return;
                }

                if (Module1.CulvertIndex < 0)
                {
                    return;
                }
                if (Module1.CulvertIndex >= 0 && Module1.IsWriting == Module1.No)
                {
                    DefInstance.cboTCFactorList.Visible = false;
                    DefInstance.txtCorFactor.Visible = true;
                    DefInstance.lblCorFactor.Visible = false;
                    DefInstance.txtCorFactor.Text = "";
                    DefInstance.txtCorFactor.Focus();
                    Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.Factor4TCSource = "User Defined";
                }
            }
        }
		
		/// <summary>
		/// Counterpart of optManualC_CheckedChanged: hides the surface list and its labels, shows
		/// the emptied user C and surface boxes, and focuses txtUserC.
		/// </summary>
		private void optUserC_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			RadioButton optUserC = eventSender as RadioButton;
			if (optUserC.Checked == true)
			{
				if (isInitializingComponent)
				{
					return;
				}
				optManualC.Checked = false;
				optUserC.Checked = true;
				cboSurface.Visible = false;
				lblCD.Visible = false;
				lblCValue.Visible = false;
				Label27.Visible = false;
				Label28.Visible = false;
				Label9.Visible = false;
				txtUserC.Text = "";
				txtUserSurface.Text = "";
				lblCU.Visible = true;
				txtUserC.Visible = true;
				txtUserSurface.Visible = true;
				Label31.Visible = true;
				txtUserC.Focus();
			}
		}
		
		/// <summary>
		/// Moves focus to the first field of tabs 0 to 2; SSTab1PreviousTab is updated only when
		/// another tab is selected.
		/// </summary>
		private void SSTab1_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			switch(SSTabHelper.GetSelectedIndex(SSTab1))
			{
				case 0 : 
					txtProjectName.Focus();
					break;
				case 1 : 
					cboCulvertNo2.Focus();
					break;
				case 2 : 
					txtCulvertDescrpt.Focus();
					break;
				default:
					SSTab1PreviousTab = SSTab1.SelectedIndex;
					break;
			}
		}
		
		/// <summary>
		/// Polls until cboCulvertNo2 lists at least one culvert, then enables the Run menu
		/// (disabled at load) and stops the timer, so it fires no more.
		/// </summary>
		private void Timer1_Tick(Object eventSender, EventArgs eventArgs)
		{
			if (DefInstance.cboCulvertNo2.Items.Count > 0)
			{
				mnuRun.Enabled = true;
				Timer1.Enabled = false;
			}
		}
		
		/// <summary>
		/// Has no body; typing in the area box triggers nothing here.
		/// </summary>
		private void txtArea_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			
		}
		
		/// <summary>
		/// The box is tinted while it has focus, and txtArea_Leave sets it back to white.
		/// </summary>
		private void txtArea_Enter(Object eventSender, EventArgs eventArgs)
		{
			txtArea.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
		}

        /// <summary>
        /// Enter moves focus to the area unit combo, so the user can go from area to unit by
        /// keyboard.
        /// </summary>
        private void txtArea_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
        {
            int KeyAscii = Strings.Asc(eventArgs.KeyChar);
            if (KeyAscii == 13)
            {
                cboAreaUnit.Focus();
            }

            if (KeyAscii == 0)
            {
                eventArgs.Handled = true;
            }

            eventArgs.KeyChar = System.Convert.ToChar(KeyAscii);
        }

        private void txtArea_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			txtArea.BackColor = System.Drawing.Color.White;
		}
	}
}
