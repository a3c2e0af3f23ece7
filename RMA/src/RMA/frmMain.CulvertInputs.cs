/*
 * Handles the culvert-input controls on the main form: picking or creating a culvert ID, entering
 * remote and culvert elevations, travel length, rainfall zone, return period, surface character
 * and lot areas, and storing them in the shared array Module1.PjtCulvert at position
 * Module1.CulvertIndex. Almost every handler returns early while that index is negative, and many
 * only write the record while Module1.IsWriting equals Module1.No. Unit and zone handlers unlock
 * the next input in turn (zone, remote elevation, culvert elevation, travel length, correction
 * factor). Enter in a combo box moves focus along the same chain. Adding a lot rebuilds the
 * record's lot data through Module2.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using Zenletia.VB6.Utils;
using Microsoft.VisualBasic.Compatibility.VB6;
using Microsoft.VisualBasic.CompilerServices;

namespace RMA
{
	internal partial class frmMain
		: System.Windows.Forms.Form
	{
		/// <summary>
		/// Any change of area unit enables the Add button; cmdAdd_Click later maps the selected
		/// unit index to a one-letter code.
		/// </summary>
		private void cboAreaUnit_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			cmdAdd.Enabled = true;
		}

		private void cboAreaUnit_KeyPress(Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// The key is turned into its character code: Enter (13) moves focus to the lot
			// description box, a code of 0 marks the key handled, and the code is written back so
			// other keys pass through unchanged.
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				txtDesCrption.Focus();
			}
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
		}

		/// <summary>
		/// Mirrors the first ID box into cboCulvertNo2 and into the selector form's cboCulvertNo3;
		/// changing cboCulvertNo2.Text can in turn run its TextChanged handler, which selects the
		/// culvert record.
		/// </summary>
		private void cboCulvertNo1_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.isInitializingComponent)
			{
				return;
			}
			RMA.frmMain.DefInstance.cboCulvertNo2.Text = RMA.frmMain.DefInstance.cboCulvertNo1.Text;
			frmCulvertSelector.DefInstance.cboCulvertNo3.Text = RMA.frmMain.DefInstance.cboCulvertNo1.Text;
		}

		private void cboCulvertNo1_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			RMA.frmMain.DefInstance.cboCulvertNo2.Text = RMA.frmMain.DefInstance.cboCulvertNo1.Text;
		}

		private void cboCulvertNo2_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			// The array is resized before the initialization check, so this runs even during
			// setup; with 5 IDs listed it gets 1005 elements, leaving room for indexes beyond the
			// list.
			Module1.PjtCulvert = ArraysHelper.RedimPreserve(Module1.PjtCulvert, new int[]{this.cboCulvertNo2.Items.Count + 1000});
			if (this.isInitializingComponent)
			{
				return;
			}
			// The index is looked up only for non-empty text; with empty text the previous
			// CulvertIndex stays in effect.
			if ( Strings.Len(DefInstance.cboCulvertNo2.Text) != 0)
			{
				Module1.CulvertIndex = Module4.DetCulvertIndex(DefInstance.cboCulvertNo2.Text);
			}
			// A negative index stops here, so no record is read and no control is unlocked.
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			DefInstance.lblCulvertID.Text = RMA.frmMain.DefInstance.cboCulvertNo2.Text;
			DefInstance.cboCulvertNo1.Text = DefInstance.cboCulvertNo2.Text;
			// A record that already has a rainfall zone gets its intensity data loaded through
			// Write2Int, AssignIntensity and FindIntensity in that order; otherwise the elevation,
			// travel and factor boxes are blanked.
			if ( Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.RainfallZone.Length > 0)
			{
				Module3.Write2Int(Module1.CulvertIndex);
				Module3.AssignIntensity(Module1.CulvertIndex);
				Module3.FindIntensity(Module1.CulvertIndex);
			}
			else
			{
				txtLenTravel.Text = "";
				txtEleCulvert.Text = "";
				txtEleRemote.Text = "";
				txtCorFactor.Text = "";
			}
			// In both branches the intensity inputs are enabled, the table and map buttons shown,
			// and the three value boxes given the ActiveCaptionText background.
			cboretPeriod.Enabled = true;
			cboRFzone.Enabled = true;
			txtEleRemote.Enabled = true;
			txtEleCulvert.Enabled = true;
			txtLenTravel.Enabled = true;
			cboTCFactorList.Enabled = true;
			cmdFqyTable.Visible = true;
			cmdRFMap.Visible = true;
			cboRemoteUnit.Enabled = true;
			cboCulvertUnit.Enabled = true;
			cboTravelUnit.Enabled = true;
			lblCorFactor.Enabled = true;
			optManual.Enabled = true;
			optUser.Enabled = true;
			txtEleRemote.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			txtEleCulvert.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			txtLenTravel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
		}

		/// <summary>
		/// Runs when the user commits a list choice: unlike TextChanged it can grow the array,
		/// stores the ID in the record, defaults an empty lot count to "0", calls only Write2Int
		/// for a zoned record, and also clears lstIntensity for an unzoned one.
		/// </summary>
		private void cboCulvertNo2_SelectionChangeCommitted(Object eventSender, EventArgs eventArgs)
		{
			if ( Strings.Len(DefInstance.cboCulvertNo2.Text) != 0)
			{
				Module1.CulvertIndex = Module4.DetCulvertIndex(DefInstance.cboCulvertNo2.Text);
			}
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			DefInstance.cboCulvertNo1.Text = DefInstance.cboCulvertNo2.Text;
			DefInstance.lblCulvertID.Text = DefInstance.cboCulvertNo2.Text;
			// If the found index lies past the array end the array is grown to index + 1; e.g.
			// index 7 with upper bound 5 gives 8 elements, so element 7 exists for the writes
			// below.
			if (Module1.CulvertIndex > Module1.PjtCulvert.GetUpperBound(0))
			{
				Module1.PjtCulvert = ArraysHelper.RedimPreserve(Module1.PjtCulvert, new int[] { Module1.CulvertIndex + 1 });
			}
			Module1.PjtCulvert[Module1.CulvertIndex].CulvertNo = DefInstance.cboCulvertNo2.Text;
			if (Module1.PjtCulvert[Module1.CulvertIndex].LotCount.Length == 0)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].LotCount = "0";
			}
			if ( Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.RainfallZone.Length > 0)
			{
				Module3.Write2Int(Module1.CulvertIndex);
			}
			else
			{
				txtLenTravel.Text = "";
				txtEleCulvert.Text = "";
				txtEleRemote.Text = "";
				txtCorFactor.Text = "";
				lstIntensity.Items.Clear();
			}
			DefInstance.cboCulvertNo1.Text = DefInstance.cboCulvertNo2.Text;
			cmdAddCulvertNo2.Enabled = true;
			cmdDelCulvertNo2.Enabled = true;
			cmdRetrieveNo2.Enabled = true;
			cboretPeriod.Enabled = true;
			cboRFzone.Enabled = true;
			txtEleRemote.Enabled = true;
			txtEleCulvert.Enabled = true;
			txtLenTravel.Enabled = true;
			cboTCFactorList.Enabled = true;
			cmdFqyTable.Visible = true;
			cmdRFMap.Visible = true;
			cboRemoteUnit.Enabled = true;
			cboCulvertUnit.Enabled = true;
			cboTravelUnit.Enabled = true;
			lblCorFactor.Enabled = true;
			optManual.Enabled = true;
			optUser.Enabled = true;
			txtEleRemote.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			txtEleCulvert.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			txtLenTravel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
		}

		private void cboCulvertNo2_KeyPress(Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// Enter (13) or Tab (9) with non-empty text registers the typed text as a new culvert
			// ID; any other key only passes through the code at the end.
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			int Irtn = -100;
			if (KeyAscii == 13 || KeyAscii == 9)
			{
				if ( Strings.Len(cboCulvertNo2.Text) == 0)
				{
					if (KeyAscii == 0)
					{
						eventArgs.Handled = true;
					}
					return;
				}
				// A result of -1 from CheckCulvertInput is treated as an ID already in use: a
				// message is shown, focus stays in the box and nothing is added.
				Irtn = Module4.CheckCulvertInput(cboCulvertNo2.Text);
				if (Irtn == -1)
				{
					MessageBox.Show("This culvert ID has existed, please rename your input", Application.ProductName);
					cboCulvertNo2.Focus();
					if (KeyAscii == 0)
					{
						eventArgs.Handled = true;
					}
					return;
				}
				// The new ID is appended to both ID combos before its index is looked up, so the
				// lookup can find it.
				DefInstance.cboCulvertNo2.Items.Add(DefInstance.cboCulvertNo2.Text);
				DefInstance.cboCulvertNo1.Items.Add(DefInstance.cboCulvertNo2.Text);
				DefInstance.cboCulvertNo1.Text = DefInstance.cboCulvertNo2.Text;
				Module1.CulvertIndex = Module4.DetCulvertIndex(DefInstance.cboCulvertNo2.Text);
				// Here the array is sized to exactly the item count (3 IDs give 3 elements,
				// indexes 0 to 2) and every CulvertNo is rewritten from the list, so array
				// position i matches list item i.
				Module1.PjtCulvert = ArraysHelper.RedimPreserve(Module1.PjtCulvert, new int[]{this.cboCulvertNo2.Items.Count});
				for (int i = 0; i <= this.cboCulvertNo2.Items.Count - 1; i++)
				{
					Module1.PjtCulvert[i].CulvertNo = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(this.cboCulvertNo2, i);
				}
				// After Cleanup4NewCulvert the return period and zone inputs are unlocked, and
				// focus moves to the return period, the next input for a new culvert.
				Module4.Cleanup4NewCulvert();
				cboretPeriod.Enabled = true;
				cboRFzone.Enabled = true;
				cmdDelCulvertNo2.Enabled = true;
				cmdRetrieveNo2.Enabled = true;
				cboTCFactorList.Enabled = true;
				cmdFqyTable.Visible = true;
				cmdRFMap.Visible = true;
				cboRemoteUnit.Enabled = true;
				cboCulvertUnit.Enabled = true;
				cboTravelUnit.Enabled = true;
				DefInstance.txtCulvertDescrpt.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
				optManual.Enabled = true;
				optUser.Enabled = true;
				cboretPeriod.Focus();
			}
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
		}

		private void cboCulvertNo2_Leave(Object eventSender, EventArgs eventArgs)
		{
			// Leaving with empty text does nothing.
			if ( Strings.Len(DefInstance.cboCulvertNo2.Text) == 0)
			{
				return;
			}
			if ( Strings.Len(DefInstance.cboCulvertNo2.Text) != 0)
			{
				Module1.CulvertIndex = Module4.DetCulvertIndex(DefInstance.cboCulvertNo2.Text);
			}
			// Only an ID not found (index -1) is registered here, as in the KeyPress path, but
			// with the array sized to the item count plus 1000.
			if (Module1.CulvertIndex == -1)
			{
				DefInstance.cboCulvertNo2.Items.Add(DefInstance.cboCulvertNo2.Text);
				DefInstance.cboCulvertNo1.Items.Add(DefInstance.cboCulvertNo2.Text);
				DefInstance.lblCulvertID.Text = DefInstance.cboCulvertNo2.Text;
				DefInstance.cboCulvertNo1.Text = DefInstance.cboCulvertNo2.Text;
				Module1.CulvertIndex = Module4.DetCulvertIndex(DefInstance.cboCulvertNo2.Text);
				Module1.PjtCulvert = ArraysHelper.RedimPreserve(Module1.PjtCulvert, new int[]{this.cboCulvertNo2.Items.Count + 1000});
				for (int i = 0; i <= this.cboCulvertNo2.Items.Count - 1; i++)
				{
					Module1.PjtCulvert[i].CulvertNo = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(this.cboCulvertNo2, i);
				}
				Module4.Cleanup4NewCulvert();
				cboretPeriod.Enabled = true;
				cboRFzone.Enabled = true;
				cmdDelCulvertNo2.Enabled = true;
				cmdRetrieveNo2.Enabled = true;
				cboTCFactorList.Enabled = true;
				cmdFqyTable.Visible = true;
				cmdRFMap.Visible = true;
				cboRemoteUnit.Enabled = true;
				cboCulvertUnit.Enabled = true;
				cboTravelUnit.Enabled = true;
				optManual.Enabled = true;
				optUser.Enabled = true;
				DefInstance.txtCulvertDescrpt.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
				cboretPeriod.Focus();
			}
		}

		/// <summary>
		/// Stores the culvert elevation three ways: the raw number read by Val, the unit text, and
		/// the value converted by Module3.ConvertLength; Val reads the leading number, so "12.5 m"
		/// gives 12.5 and "abc" gives 0.
		/// </summary>
		private void cboCulvertUnit_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.isInitializingComponent)
			{
				return;
			}

			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			if (Module1.CulvertIndex >= 0)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleCulvertValue = Conversion.Val(DefInstance.txtEleCulvert.Text);
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleCulvertUnit = DefInstance.cboCulvertUnit.Text;
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleCulvert = Module3.ConvertLength(Conversion.Val(DefInstance.txtEleCulvert.Text), DefInstance.cboCulvertUnit.Text);
			}
			// After the unit is set, the travel length box is unlocked and focused as the next
			// input.
			txtLenTravel.Enabled = true;
			txtLenTravel.BackColor = System.Drawing.SystemColors.Window;
			txtLenTravel.Focus();
		}

		/// <summary>
		/// Unlike TextChanged, this handler does not refresh EleCulvertValue and does not move
		/// focus.
		/// </summary>
		private void cboCulvertUnit_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			// A unit picked from the list is saved only while IsWriting is No, whereas the
			// TextChanged handler saves without that check.
			if (Module1.CulvertIndex >= 0 && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleCulvertUnit = DefInstance.cboCulvertUnit.Text;
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleCulvert = Module3.ConvertLength(Conversion.Val(DefInstance.txtEleCulvert.Text), DefInstance.cboCulvertUnit.Text);
			}
			txtLenTravel.Enabled = true;
			txtLenTravel.BackColor = System.Drawing.SystemColors.Window;
		}

		/// <summary>
		/// Same pattern for the remote elevation; afterwards the culvert elevation box is unlocked
		/// and focused.
		/// </summary>
		private void cboRemoteUnit_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.isInitializingComponent)
			{
				return;
			}

			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			if (Module1.CulvertIndex >= 0)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleRemoteValue = Conversion.Val(DefInstance.txtEleRemote.Text);
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleRemoteUnit = DefInstance.cboRemoteUnit.Text;
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleRemote = Module3.ConvertLength(Conversion.Val(DefInstance.txtEleRemote.Text), DefInstance.cboRemoteUnit.Text);
			}
			txtEleCulvert.Focus();
			txtEleCulvert.Enabled = true;
			txtEleCulvert.BackColor = System.Drawing.SystemColors.Window;
		}

		/// <summary>
		/// List choice of the remote unit stores unit and converted elevation only while IsWriting
		/// is No, then unlocks the culvert elevation box without focusing it.
		/// </summary>
		private void cboRemoteUnit_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			if (Module1.CulvertIndex >= 0 && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleRemoteUnit = DefInstance.cboRemoteUnit.Text;
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.EleRemote = Module3.ConvertLength(Conversion.Val(DefInstance.txtEleRemote.Text), DefInstance.cboRemoteUnit.Text);
			}
			txtEleCulvert.Enabled = true;
			txtEleCulvert.BackColor = System.Drawing.SystemColors.Window;
		}

		/// <summary>
		/// The typed return period is stored without the IsWriting check, and the culvert
		/// description box is unlocked.
		/// </summary>
		private void cboretPeriod_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.isInitializingComponent)
			{
				return;
			}

			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			Module1.PjtCulvert[Module1.CulvertIndex].ReturnPeriod = cboretPeriod.Text;
			txtCulvertDescrpt.Enabled = true;
			txtCulvertDescrpt.BackColor = System.Drawing.SystemColors.Window;
		}

		private void cboretPeriod_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			// The period text is read before the index check.
			string strReturnPeriod = cboretPeriod.Text;
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			txtCulvertDescrpt.Enabled = true;
			txtCulvertDescrpt.BackColor = System.Drawing.SystemColors.Window;
			cboSurface.Enabled = true;
			// Only a changed period is saved and followed by recomputing C; FindC gets the floor
			// of Val of the period, so "10" gives 10 and "2.5" gives 2.
			if (Module1.PjtCulvert[Module1.CulvertIndex].ReturnPeriod != strReturnPeriod)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].ReturnPeriod = strReturnPeriod;
				DefInstance.lblCValue.Text = Convert.ToString(Module2.FindC(cboSurface.Text, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CulvertIndex].ReturnPeriod)))));
				// Sub-area C values are updated for as many lots as lstAreaInfo lists; here the
				// period goes through Double.Parse, which, unlike Val, throws on text such as "10
				// yr" or an empty string.
				Module2.UpdateC_SubArea(Module1.CulvertIndex, DefInstance.lstAreaInfo.Items.Count, Convert.ToInt32(Math.Floor(Double.Parse(Module1.PjtCulvert[Module1.CulvertIndex].ReturnPeriod))));
			}
		}

		private void cboretPeriod_KeyPress(Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// Enter moves focus from the return period to the rainfall zone.
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				cboRFzone.Focus();
			}
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
		}

		private void cboRFzone_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.isInitializingComponent)
			{
				return;
			}

			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			// The typed zone is stored only while IsWriting is No.
			if (Module1.CulvertIndex >= 0  && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.RainfallZone = DefInstance.cboRFzone.Text;
			}
		}

		private void cboRFzone_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			// Same zone write on a list choice, after which the remote elevation input and its
			// unit are unlocked.
			if (Module1.CulvertIndex >= 0  && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.RainfallZone = DefInstance.cboRFzone.Text;
			}
			txtEleRemote.Enabled = true;
			txtEleRemote.BackColor = System.Drawing.SystemColors.Window;
			cboRemoteUnit.Enabled = true;
		}

		private void cboRFzone_KeyPress(Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// Enter moves focus from the zone to the remote elevation box.
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				txtEleRemote.Focus();
			}
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
		}

		private void cboSurface_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.isInitializingComponent)
			{
				return;
			}

			int Idx = Module1.CulvertIndex;
			if (Idx < 0)
			{
				return;
			}
			// The return period is copied from its combo into the record only while IsWriting is
			// No, but the C label is recomputed either way from the surface text and the floor of
			// the stored period, e.g. "25" gives FindC(surface, 25).
			if (Idx >= 0 && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Idx].ReturnPeriod = cboretPeriod.Text;
			}
			lblCValue.Text = Convert.ToString(Module2.FindC(cboSurface.Text, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Idx].ReturnPeriod)))));
		}

		private void cboSurface_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			// A surface choice copies the period like TextChanged, then unlocks the area, area
			// unit and lot description inputs before showing C.
			if (Module1.CulvertIndex >= 0 && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].ReturnPeriod = cboretPeriod.Text;
			}
			txtArea.Enabled = true;
			txtArea.BackColor = System.Drawing.SystemColors.Window;
			cboAreaUnit.Enabled = true;
			txtDesCrption.Enabled = true;
			txtDesCrption.BackColor = System.Drawing.SystemColors.Window;
			lblCValue.Text = Convert.ToString(Module2.FindC(cboSurface.Text, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CulvertIndex].ReturnPeriod)))));
		}

		private void cboSurface_KeyPress(Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// Enter moves focus from the surface to the area box.
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				txtArea.Focus();
			}
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
		}

		private void cboTCFactorList_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.isInitializingComponent)
			{
				return;
			}
		}

		private void cboTCFactorList_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			// IsOpen is set to Yes before anything else, even when no culvert is selected.
			Module1.IsOpen = Module1.Yes;
			// Maps the chosen factor entry to a correction factor: entries 0 to 2 give 1, 3 gives
			// 2, 4 gives 0.4, 5 gives 0.2, 6 gives 1.5; any other index, such as -1, leaves both
			// texts unchanged. The decimal values use the current culture, so 0.4 can appear as
			// "0,4".
			switch(cboTCFactorList.SelectedIndex)
			{
				case 0 : 
				case 1 : 
				case 2 : 
					txtCorFactor.Text = "1"; lblCorFactor.Text = "1"; 
					break;
				case 3 : 
					txtCorFactor.Text = "2"; lblCorFactor.Text = "2"; 
					break;
				case 4 : 
					txtCorFactor.Text = 0.4.ToString(); lblCorFactor.Text = 0.4.ToString(); 
					break;
				case 5 : 
					txtCorFactor.Text = 0.2.ToString(); lblCorFactor.Text = 0.2.ToString(); 
					break;
				case 6 : 
					txtCorFactor.Text = 1.5.ToString(); lblCorFactor.Text = 1.5.ToString(); 
					break;
			}
			// The factor text is set even with no culvert selected. The source is recorded only
			// for a selected culvert while IsWriting is No.
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			if (Module1.CulvertIndex >= 0 && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.Factor4TCSource = "Design Manual";
			}
		}

		private void cboTCFactorList_KeyPress(Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// Enter moves focus from the factor list to the intensity button.
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				cmdIntensity.Focus();
			}
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
		}

		private void cboTravelUnit_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			if (this.isInitializingComponent)
			{
				return;
			}

			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			// Stores raw travel length, its unit and the converted length only while IsWriting is
			// No, then unlocks and focuses the correction factor box.
			if (Module1.CulvertIndex >= 0 && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.LenTravelValue = Conversion.Val(DefInstance.txtLenTravel.Text);
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.LenTravelUnit = DefInstance.cboTravelUnit.Text;
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.LenTravel = Module3.ConvertLength(Conversion.Val(DefInstance.txtLenTravel.Text), DefInstance.cboTravelUnit.Text);
			}
			txtCorFactor.Enabled = true;
			txtCorFactor.BackColor = System.Drawing.SystemColors.Window;
			txtCorFactor.Focus();
		}

		private void cboTravelUnit_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
		{
			if (Module1.CulvertIndex < 0)
			{
				return;
			}
			// A list choice stores unit and converted length under the same check, and unlocks the
			// factor box without focusing it.
			if (Module1.CulvertIndex >= 0  && Module1.IsWriting == Module1.No)
			{
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.LenTravelUnit = DefInstance.cboTravelUnit.Text;
				Module1.PjtCulvert[Module1.CulvertIndex].CulvertIntInfo.LenTravel = Module3.ConvertLength(Conversion.Val(DefInstance.txtLenTravel.Text), DefInstance.cboTravelUnit.Text);
			}
			txtCorFactor.Enabled = true;
			txtCorFactor.BackColor = System.Drawing.SystemColors.Window;
		}

		private void cboTravelUnit_Leave(Object eventSender, EventArgs eventArgs)
		{
		}

		private void cmdAdd_Click(Object eventSender, EventArgs eventArgs)
		{
			string lotrecord = string.Empty;
			// A lot record is four comma-joined fields sized 35, 10, 4 and 10 characters: surface,
			// area with unit, C value and comment.
			FixedLengthString soiltype = new FixedLengthString(35);
			FixedLengthString area = new FixedLengthString(10);
			FixedLengthString c = new FixedLengthString(4);
			FixedLengthString comment = new FixedLengthString(10);
			string strUnit = string.Empty;
			// Area unit indexes 0 to 3 map to "a", "h", "f" and "m"; with no unit selected the
			// letter stays empty.
			switch(DefInstance.cboAreaUnit.SelectedIndex)
			{
				case 0 : 
					strUnit = "a"; 
					break;
				case 1 : 
					strUnit = "h"; 
					break;
				case 2 : 
					strUnit = "f"; 
					break;
				case 3 : 
					strUnit = "m"; 
					break;
			} // case
			// The culvert check comes after the unit mapping but before any validation or write.
			if (Module1.CulvertIndex < 0)
			{
				MessageBox.Show("No Culvert ID is Provided !", Application.ProductName);
				return;
			}
			// Table-based C: the surface must be chosen and the area must read as positive through
			// Val, so "0" or "abc" is rejected.
			if (optManualC.Checked)
			{
				if ( Strings.Len(DefInstance.cboSurface.Text) == 0)
				{
					MessageBox.Show("Please Select Surface Character !", Application.ProductName);
					DefInstance.cboSurface.Focus();
					return;
				}
				if (Conversion.Val(DefInstance.txtArea.Text) <= 0)
				{
					MessageBox.Show("Please Provide Area in a Positive Number !", Application.ProductName);
					DefInstance.txtArea.Focus();
					return;
				}
				soiltype.Value = Strings.LSet(DefInstance.cboSurface.Text, Strings.Len(soiltype.Value));
				// C is looked up from the surface and the floor of the stored period, shown in
				// lblCValue and copied into the record as "0.00"; the area is formatted with one
				// decimal and followed by a space and the unit letter.
				DefInstance.lblCValue.Text = Convert.ToString(Module2.FindC(cboSurface.Text, Convert.ToInt32(Math.Floor(Conversion.Val(Module1.PjtCulvert[Module1.CulvertIndex].ReturnPeriod)))));
				area.Value = StringsHelper.Format(DefInstance.txtArea.Text.Trim(), "####0.0") + " " + strUnit;
				c.Value = StringsHelper.Format(DefInstance.lblCValue.Text, "0.00");
				comment.Value = DefInstance.txtDesCrption.Text;
				lotrecord = "" + soiltype.Value + "," + area.Value + "," + c.Value + "," + comment.Value;
			}
			else
			{
				// User-defined C: checks the C value, then the surface text, then the area, each
				// focusing the first failing box.
				if (Conversion.Val(txtUserC.Text) <= 0)
				{
					MessageBox.Show("Please Provide a Positive User-Defined C Value !", Application.ProductName);
					txtUserC.Focus();
					return;
				}
				if ( Strings.Len(txtUserSurface.Text) == 0)
				{
					MessageBox.Show("Please Provide a User-Defined Surface Character !", Application.ProductName);
					txtUserSurface.Focus();
					return;
				}
				if (Conversion.Val(DefInstance.txtArea.Text) <= 0)
				{
					MessageBox.Show("Please Provide Area in a Positive Number !", Application.ProductName);
					DefInstance.txtArea.Focus();
					return;
				}
				soiltype.Value = Strings.LSet(DefInstance.txtUserSurface.Text, soiltype.Value.Length);
				// The area text goes in unformatted here, unlike the table-based path.
				area.Value = DefInstance.txtArea.Text + " " + strUnit;
				// The four-character format fills the four-character C field.
				c.Value = StringsHelper.Format(DefInstance.txtUserC.Text, "@@@@");
				comment.Value = DefInstance.txtDesCrption.Text;
				lotrecord = "" + soiltype.Value + "," + area.Value + "," + c.Value + "," + comment.Value;
			}
			// After either path the record joins the lot list and the lot label shows the new
			// count.
			DefInstance.lstAreaInfo.Items.Add(lotrecord);
			DefInstance.lblLot.Text = DefInstance.lstAreaInfo.Items.Count.ToString();
			// Convert.ToInt32 on the Val result rounds to even, so "2.5" gives 2 and "3.5" gives
			// 4.
			Module1.ReturnPeriod = Convert.ToInt32(Conversion.Val(DefInstance.cboretPeriod.Text));
			int LotCount = DefInstance.lstAreaInfo.Items.Count;
			// The lot count is stored as text and CulvertLot resized to it (a third lot gives "3"
			// and 3 elements) before SetAreaData and CalAC(index) run in that order.
			Module1.PjtCulvert[Module1.CulvertIndex].LotCount = DefInstance.lstAreaInfo.Items.Count.ToString();
			Module1.PjtCulvert[Module1.CulvertIndex].CulvertLot = ArraysHelper.RedimPreserve(Module1.PjtCulvert[Module1.CulvertIndex].CulvertLot, new int[]{LotCount});
			Module2.SetAreaData();
			Module2.CalAC(Module1.CulvertIndex);
			// The area and description are cleared for the next lot, the remove and run buttons
			// unlocked, and the optManualC handler run directly before focus returns to the
			// surface.
			txtArea.Text = "";
			txtDesCrption.Text = "";
			cmdRemove.Enabled = true;
			cmdRemoveAll.Enabled = true;
			cmdRun.Enabled = true;
			optManualC_CheckedChanged(optManualC, new EventArgs());
			cboSurface.Focus();
		}

		private void cmdAddCulvert1_Click(Object eventSender, EventArgs eventArgs)
		{
		}

		private void cmdAddCulvertNo2_Click(Object eventSender, EventArgs eventArgs)
		{
			int Irtn = -100;
			// Same empty-text and duplicate checks as pressing Enter in cboCulvertNo2, but
			// CulvertIndex is not changed.
			if ( Strings.Len(cboCulvertNo2.Text) == 0)
			{
				return;
			}
			Irtn = Module4.CheckCulvertInput(cboCulvertNo2.Text);
			if (Irtn == -1)
			{
				MessageBox.Show("This culvert ID has existed, please rename your input", Application.ProductName);
				cboCulvertNo2.Focus();
				return;
			}
			cboCulvertNo1.Items.Add(cboCulvertNo2.Text);
			cboCulvertNo2.Items.Add(cboCulvertNo2.Text);
			// Each pass resizes the array to the item count plus one and writes that position's
			// ID, so 4 IDs give 5 elements with the last one not given an ID here.
			for (int i = 0; i <= this.cboCulvertNo2.Items.Count - 1; i++)
			{
				Module1.PjtCulvert = ArraysHelper.RedimPreserve(Module1.PjtCulvert, new int[]{this.cboCulvertNo2.Items.Count + 1});
				Module1.PjtCulvert[i].CulvertNo = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(this.cboCulvertNo2, i);
			}
			// Clearing the box runs cboCulvertNo2_TextChanged with empty text, which skips the
			// index lookup.
			cboCulvertNo2.Text = "";
			cboCulvertNo2.Focus();
			cmdDelCulvertNo2.Enabled = true;
			cmdRetrieveNo2.Enabled = true;
		}

		private void cmdClear_Click(Object eventSender, EventArgs eventArgs)
		{
			// Only the displayed intensity list is cleared; the culvert records are left
			// unchanged.
			DefInstance.lstIntensity.Items.Clear();
		}

		private void cmdClose_Click(Object eventSender, EventArgs eventArgs)
		{
			// Closing goes through the exit menu handler.
			mnuExit_Click(mnuExit, new EventArgs());
		}
	}
}
