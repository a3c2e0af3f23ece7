/*
 * Helper routines for the culvert forms: they parse "key = value" text lines, format lengths and
 * areas with their converted values, count report and printer pages, pick a rainfall zone from X
 * and Y coordinates, reset form fields, and fill the printer list from a file. Nearly every method
 * reads or writes the shared single form instances and the globals in Module1, so results show up
 * on screen rather than being returned. DisplayArea builds on ParseText, which builds on
 * DeEqualSign; DetRFZone falls back on FindZoneAB and then FindZoneBC; PrinterList feeds each
 * usable line to Put2List.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace RMA
{
	internal static class Module4
	{
		internal static string GetFileName(int index)
		{
			string result = string.Empty;
			try
			{
				frmMain.DefInstance.CmnDialog1Open.Filter = "All Files (*.*)|*.*|Text Files(*.txt)|*.txt|Batch Files (*.bat)|*.bat";
				frmMain.DefInstance.CmnDialog1Save.Filter = "All Files (*.*)|*.*|Text Files(*.txt)|*.txt|Batch Files (*.bat)|*.bat";
				// FilterIndex is 1-based, so 2 selects the Text Files entry for both dialogs every
				// time this runs.
				frmMain.DefInstance.CmnDialog1Open.FilterIndex = 2;
				frmMain.DefInstance.CmnDialog1Save.FilterIndex = 2;
				// SaveAs shows the save dialog and OpenFile the open dialog. Each copies its name into
				// the other so both dialogs stay in step. Any other index shows nothing and returns
				// the current name.
				switch (index)
				{
				case Module1.SaveAs:
					frmMain.DefInstance.CmnDialog1Save.ShowDialog();
					frmMain.DefInstance.CmnDialog1Open.FileName = frmMain.DefInstance.CmnDialog1Save.FileName;
					break;
				case Module1.OpenFile:
					frmMain.DefInstance.CmnDialog1Open.ShowDialog();
					frmMain.DefInstance.CmnDialog1Save.FileName = frmMain.DefInstance.CmnDialog1Open.FileName;
					break;
				}
				// The name is always read from the open dialog, which the switch keeps equal to
				// the save dialog. The DialogResult is ignored, so a cancelled dialog returns
				// whatever name it already held, and any exception returns the empty string.
				result = frmMain.DefInstance.CmnDialog1Open.FileName;
			}
			catch
			{
			}
			return result;
		}

		internal static string DeEqualSign(string Textline)
		{
			// Keeps what follows the first '=' without trimming it, so "Area = 5 acres" gives " 5
			// acres"; a line with no '=' comes back whole, only trimmed.
			string text = Textline.Trim();
            if ((text.IndexOf('=') + 1) == 0)
			{
				return text;
			}
			return Strings.Right(text, text.Length - (text.IndexOf('=') + 1));
		}

		internal static string ParseText(string Textline, string Delimiter, int Section)
		{
			string result = string.Empty;
			// Section 1 is the text before the first Delimiter and section 2 the text after it,
			// both trimmed; any other section gives "". For "Area = 5 acres" with " ", section 1
			// is "5" and section 2 is "acres". Section 1 needs the delimiter present, because
			// otherwise Strings.Left gets a negative length and throws.
			string text = Module4.DeEqualSign(Textline).Trim();
			switch (Section)
			{
			case 1:
				result = Strings.Left(text, text.IndexOf(Delimiter)).Trim();
				break;
			case 2:
				result = Strings.Right(text, text.Length - (text.IndexOf(Delimiter) + 1)).Trim();
				break;
			}
			return result;
		}

		internal static string Get1stChuck(string Textline)
		{
			// Counterpart of DeEqualSign: returns the trimmed key before the first '=', or the
			// whole trimmed line when there is no '='.
			string text = Textline.Trim();
            if ((text.IndexOf('=') + 1) == 0)
			{
				return text;
			}
			return Strings.Left(text, text.IndexOf('=')).Trim();
		}

		internal static int CheckCulvertInput(string CulvertNo)
		{
			// Returns -1 when CulvertNo exactly matches an item in cboCulvertNo2 (case-sensitive),
			// and 0 when it matches none or the list is empty.
			if (frmMain.DefInstance.cboCulvertNo2.Items.Count == 0)
			{
				return 0;
			}
			int i = 0;
			for (;;)
			{
				if (i > frmMain.DefInstance.cboCulvertNo2.Items.Count - 1)
				{
					break;
				}
                if (CulvertNo == Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboCulvertNo2, i))
				{
					return -1;
				}
				i++;
			}
			return 0;
		}

		internal static void PageSwitch()
		{
			frmReport.DefInstance.Frame1.Visible = true;
			frmReport.DefInstance.cmdNext.Visible = true;
			frmReport.DefInstance.cmdPrevious.Visible = true;
			// When LotMT12 is Yes, both buttons stay enabled whatever the current position.
			if (Module1.LotMT12 == Module1.Yes)
			{
				frmReport.DefInstance.cmdNext.Enabled = true;
				frmReport.DefInstance.cmdPrevious.Enabled = true;
				return;
			}
			// The last-item test runs before the first-item test, so with a single culvert, index
			// 0 takes this branch and only Previous stays enabled.
			if (Module1.CurrentCulvertIndex >= frmCulvertSelector.DefInstance.cboCulvertNo3.Items.Count - 1)
			{
				frmReport.DefInstance.cmdNext.Enabled = false;
				frmReport.DefInstance.cmdPrevious.Enabled = true;
				return;
			}
			if (Module1.CurrentCulvertIndex == 0)
			{
				frmReport.DefInstance.cmdNext.Enabled = true;
				frmReport.DefInstance.cmdPrevious.Enabled = false;
				return;
			}
			frmReport.DefInstance.cmdNext.Enabled = true;
			frmReport.DefInstance.cmdPrevious.Enabled = true;
		}

		internal static string DisplayLength(double ValueEntered, string Unit, double Value)
		{
			string result;
			// When the entered value equals the converted one, only the value and unit are shown.
			// Otherwise the foot value is appended, so (10, "m", 32.8) gives "10 m (32.8 ft)".
			// Trim removes the leading sign space that Conversion.Str puts before positive
			// numbers.
			if (ValueEntered == Value)
			{
				result = Conversion.Str(ValueEntered).Trim() + " " + Unit;
			}
			else
			{
				result = Conversion.Str(ValueEntered).Trim() + " " + Unit + " (" + Conversion.Str(Value).Trim() + " ft)";
			}
			return result;
		}

		internal static string DisplayArea(string AreaEntered, double AreaValue)
		{
            // AreaEntered must be a number, a space and a unit, such as "4 hectares". With
            // AreaValue 9.88 this yields "4 Ha (9.88 Ac)". double.Parse follows the current
            // culture, and input without a space throws in ParseText.
            double enteredValue = double.Parse(Module4.ParseText(AreaEntered, " ", 1));
            string unit = Module4.ParseText(AreaEntered, " ", 2);
			if (unit == "hectares")
			{
				unit = "Ha";
			}
			if (unit == "acres")
			{
				unit = "Ac";
			}
			string result;
			if (enteredValue == AreaValue)
			{
				result = Conversion.Str(enteredValue).Trim() + " " + unit;
			}
			else
			{
				result = Conversion.Str(enteredValue).Trim() + " " + unit + " (" + Conversion.Str(AreaValue).Trim() + " Ac)";
			}
			return result;
		}

		internal static int PageCounter(int LotCount)
		{
			int pageCount;
			// Counts one page for the first 12 lots and one more for each further 30, rounded up.
			// For example, 12 gives 1, 42 gives 2 and 43 gives 3; below 12 the remainder is
			// negative and not zero, so 5 also gives 1.
			if ((LotCount - 12) % 30 == 0)
			{
				pageCount = Convert.ToInt32(Math.Floor((LotCount - 12) / 30.0) + 1.0);
			}
			else
			{
				pageCount = Convert.ToInt32(Math.Floor((LotCount - 12) / 30.0) + 2.0);
			}
			return pageCount;
		}

		internal static int CheckCulvertB4Run(int CulvertIndex)
		{
			int num = 0;
			try
			{
				// The run goes ahead only when the return period and rainfall zone are non-empty
				// and the remote elevation, culvert elevation, travel length, TC factor and lot
				// count are all non-zero.
				if (!(Module1.PjtCulvert[CulvertIndex].ReturnPeriod == "" || Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.RainfallZone == "" || (Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.EleRemoteValue == 0.0 || Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.EleCulvertValue == 0.0 || Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.LenTravelValue == 0.0) || (Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.Factor4TC == 0.0 || Convert.ToDouble(Module1.PjtCulvert[CulvertIndex].LotCount) == 0.0)))
				{
					// On success the result is -1. When an input is missing the result is
					// CulvertIndex, so the caller can tell which culvert failed. An exception
					// leaves whichever value was set last.
					num = -1;
					Module2.CalAC(CulvertIndex);
					// The order matters: the slope is computed from the elevations and travel
					// length first, because CalTC uses that slope, and FindIntensity runs after TC
					// is stored.
					Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.Slope = Module3.CalSlope(Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.EleRemote, Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.EleCulvert, Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.LenTravel);
					Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.TC = Module3.CalTC(Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.Slope, Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.LenTravel, Module1.PjtCulvert[CulvertIndex].CulvertIntInfo.Factor4TC);
					Module3.FindIntensity(CulvertIndex);
				}
				else
				{
					num = CulvertIndex;
				}
			}
			catch
			{
			}
			return num;
		}

		internal static void Put2List(string printername)
		{
			System.Collections.IEnumerator enumerator = System.Drawing.Printing.PrinterSettings.InstalledPrinters.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string installedName = (string)enumerator.Current;
				// Matching ignores case, but the installed spelling is the one added. The loop
				// stops at the first match, and names that are not installed are never added.
				if (installedName.ToUpper() == printername.ToUpper())
				{
					frmPrinterSelector.DefInstance.cboPrinterList.Items.Add(installedName);
					return;
				}
			}
		}

		internal static int PrinterPageCounter(int LotCount)
		{
			int pageCount;
			if ((LotCount - 24) % 60 == 0)
			{
				pageCount = (int)Conversion.Val(Conversion.Str(Math.Floor((LotCount - 24) / 60.0) + 1.0));
			}
			else
			{
				pageCount = (int)Conversion.Val(Conversion.Str(Math.Floor((LotCount - 24) / 60.0) + 2.0));
			}
			return pageCount;
		}

		/// <summary>
		/// Returns the index of the first item in cboCulvertNo2 that equals ComboText exactly, or
		/// -1 when none does.
		/// </summary>
		internal static int DetCulvertIndex(string ComboText)
		{
			int i = 0;
			for (;;)
			{
				if (i > frmMain.DefInstance.cboCulvertNo2.Items.Count - 1)
				{
					break;
				}
				string itemString = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboCulvertNo2, i);
                if (itemString == ComboText)
				{
					return i;
				}
				i++;
			}
			return -1;
		}

		internal static void Cleanup4NewCulvert()
		{
			// Re-enables the three entry boxes and restores their background before clearing them,
			// so a new culvert starts with editable, empty inputs and manual mode checked.
			frmMain.DefInstance.txtEleRemote.Enabled = true;
			frmMain.DefInstance.txtEleCulvert.Enabled = true;
			frmMain.DefInstance.txtLenTravel.Enabled = true;
			frmMain.DefInstance.txtEleRemote.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			frmMain.DefInstance.txtEleCulvert.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			frmMain.DefInstance.txtLenTravel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			frmMain.DefInstance.txtLenTravel.Text = "";
			frmMain.DefInstance.txtEleCulvert.Text = "";
			frmMain.DefInstance.txtEleRemote.Text = "";
			frmMain.DefInstance.lblCorFactor.Text = "";
			frmMain.DefInstance.txtCorFactor.Text = "";
			frmMain.DefInstance.txtCulvertDescrpt.Text = "";
			frmMain.DefInstance.txtArea.Text = "";
			frmMain.DefInstance.txtDesCrption.Text = "";
			frmMain.DefInstance.lstAreaInfo.Items.Clear();
			frmMain.DefInstance.lblLot.Text = "";
			frmMain.DefInstance.lblTA.Text = "";
			frmMain.DefInstance.lblWC.Text = "";
			frmMain.DefInstance.optManual.Checked = true;
		}

		internal static void CleanupAfterDelete()
		{
			// Shows the first item of each combo box and clears the culvert's fields; unlike
			// CleanupAfterLastDelete, it also clears the correction factor box and the lot, area
			// and weighted labels.
			frmMain.DefInstance.cboCulvertNo2.Text = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboCulvertNo2, 0);
			frmMain.DefInstance.cboretPeriod.Text = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboretPeriod, 0);
			frmMain.DefInstance.cboRFzone.Text = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboRFzone, 0);
			frmMain.DefInstance.lstIntensity.Items.Clear();
			frmMain.DefInstance.txtEleRemote.Text = "";
			frmMain.DefInstance.txtEleCulvert.Text = "";
			frmMain.DefInstance.txtLenTravel.Text = "";
			frmMain.DefInstance.txtCorFactor.Text = "";
			frmMain.DefInstance.lblCorFactor.Text = "";
			frmMain.DefInstance.lblCulvertID.Text = "";
			frmMain.DefInstance.txtCulvertDescrpt.Text = "";
			frmMain.DefInstance.lstAreaInfo.Items.Clear();
			frmMain.DefInstance.txtArea.Text = "";
			frmMain.DefInstance.txtDesCrption.Text = "";
			frmMain.DefInstance.lblLot.Text = "";
			frmMain.DefInstance.lblTA.Text = "";
			frmMain.DefInstance.lblWC.Text = "";
		}

		internal static void DetRFZone(float X, float Y)
		{
			string zone = "UNKNOWN";
            // Wide X bands decide A, B or C directly. Only X in [3120, 4890) or (7410, 9750] goes
            // on to the boundary-line tests, which also use Y; if both return "NA", the zone label
            // and combo stay unchanged.
            if (X < 3120f)
			{
				frmMain.DefInstance.lblRFZone.Text = "A";
				frmMain.DefInstance.cboRFzone.Text = "A";
			}
			else if (X >= 9750f)
			{
				frmMain.DefInstance.lblRFZone.Text = "C";
				frmMain.DefInstance.cboRFzone.Text = "C";
			}
			else if (X >= 4890f && X <= 7410f)
			{
				frmMain.DefInstance.lblRFZone.Text = "B";
				frmMain.DefInstance.cboRFzone.Text = "B";
			}
			else
			{
				zone = Module4.FindZoneAB(X, Y);
				if (zone != "NA")
				{
					frmMain.DefInstance.lblRFZone.Text = zone;
					frmMain.DefInstance.cboRFzone.Text = zone;
				}
				else
				{
					zone = Module4.FindZoneBC(X, Y);
					if (zone != "NA")
					{
						frmMain.DefInstance.lblRFZone.Text = zone;
						frmMain.DefInstance.cboRFzone.Text = zone;
					}
				}
			}
		}

		internal static string FindZoneAB(float X, float Y)
		{
			string result = string.Empty;
			double margin = 0.0;
			int segment = 1;
			for (;;)
			{
				if (segment > 8)
				{
					break;
				}
				// Scans the eight ZoneAB segments and uses the first whose [XL, XR] range holds X,
				// so Module1.ZoneAB needs at least eight entries.
				if (Module1.ZoneAB[segment - 1].XL <= X && X <= Module1.ZoneAB[segment - 1].XR)
				{
					// The margin is positive when the point lies below the line y = A·X + b. For
					// example, with A = 0.5, b = 100, X = 200 and Y = 150, it is 100 − 150 + 100 =
					// 50, which gives "A".
					margin = Module1.ZoneAB[segment - 1].A * X - Y + Module1.ZoneAB[segment - 1].b;
					
                    if (margin >= 0.0)
					{
						result = "A";
					}
                    if (margin < 0.0)
					{
						result = "B";
					}
					return result;
				}
				segment++;
			}
			return "NA";
		}

		internal static string FindZoneBC(float X, float Y)
		{
			string result = string.Empty;
			double margin = 0.0;
			int segment = 1;
			for (;;)
			{
				if (segment > 8)
				{
					break;
				}
				if (Module1.ZoneBC[segment - 1].XL <= X && X <= Module1.ZoneBC[segment - 1].XR)
				{
					// Same test as FindZoneAB on the ZoneBC segments: a point on or below the line
					// is "B" and a point above it is "C".
					margin = Module1.ZoneBC[segment - 1].A * X - Y + Module1.ZoneBC[segment - 1].b;
					if (margin >= 0.0)
					{
						result = "B";
					}
					if (margin < 0.0)
					{
						result = "C";
					}
					return result;
				}
				segment++;
			}
			return "NA";
		}

		internal static void CleanupAfterLastDelete()
		{
			// Unlike CleanupAfterDelete, this leaves the correction factor box and the lot, area
			// and weighted labels untouched.
			frmMain.DefInstance.cboCulvertNo2.Text = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboCulvertNo2, 0);
			frmMain.DefInstance.cboretPeriod.Text = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboretPeriod, 0);
			frmMain.DefInstance.cboRFzone.Text = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboRFzone, 0);
			frmMain.DefInstance.txtEleRemote.Text = "";
			frmMain.DefInstance.txtEleCulvert.Text = "";
			frmMain.DefInstance.txtLenTravel.Text = "";
			frmMain.DefInstance.lblCorFactor.Text = "";
			frmMain.DefInstance.lstIntensity.Items.Clear();
			frmMain.DefInstance.lblCulvertID.Text = "";
			frmMain.DefInstance.txtCulvertDescrpt.Text = "";
			frmMain.DefInstance.txtArea.Text = "";
			frmMain.DefInstance.txtDesCrption.Text = "";
			frmMain.DefInstance.lstAreaInfo.Items.Clear();
		}

		internal static void PrinterList()
		{
			string line = string.Empty;
			// Uses fixed file number 1, so no other file may hold that number while this runs.
			FileSystem.FileOpen(1, Module1.path, OpenMode.Input, OpenAccess.Default, OpenShare.Default);
			while (!FileSystem.EOF(1))
			{
				line = FileSystem.LineInput(1);
                // Skips empty lines and any line that contains an apostrophe anywhere, not just at
                // the start; every other line is treated as a printer name.
                if ((line.IndexOf('\'') + 1) == 0 && line.Length > 0)
				{
					Module4.Put2List(line);
				}
			}
			FileSystem.FileClose(new int[]
			{
				1
			});
		}

		internal static void CircleOn(int index)
		{
			for (int i = 0; i <= 23; i++)
			{
				Console.WriteLine("WARNING - CANNOT FIND SHP[I].INDEX..... FIX IT LATER- COMMENT BY JORDAN");
			}
		}
	}
}
