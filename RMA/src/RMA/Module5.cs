/*
 * Saves the project held in Module1 (MyProject and the PjtCulvert array) to a line-based text
 * file, then reads it back into memory and onto frmMain. Write2File writes the layout the readers
 * expect: a header, seven project lines after "[PROJECT INFO]", and then, under "[CULVERTS]", one
 * block per culvert that opens with the marker line of digits and asterisks. Loading needs
 * FindSecTitle to run first, because it records the byte positions just past each section title
 * and counts markers into Module1.CulvertCount, which StoreInfo then uses to seek and to size
 * PjtCulvert. FindCulvertNoSec finds the position just past one culvert's number line, and the
 * retrieve methods seek to such positions to fill form controls straight from the file. Writing
 * uses VB file number 1 and reading uses number 2, and most methods load a caught exception into
 * Err and test Err().Number after the try block.
 */
using System;
using System.Windows.Forms;
namespace RMA
{
	internal static class Module5
	{

		/// <summary>
		/// Filename is passed by ref because a failed save resets it to "Untitled" for the caller.
		/// Readers take the project lines by position, so the order of lines here is the file
		/// format. Only the "Source of correction factor" key and the "[PROJECT INFO]" title are
		/// matched by text in FileFormatCheck.
		/// </summary>
		internal static void Write2File(ref string Filename)
		{

			// Any exception inside the try, from the open to the last PrintLine, reaches the
			// catch, so the checks after the block see a nonzero Err().Number.
			try
			{

				// OpenMode.Output creates the file or empties an existing one, so a failure
				// part-way leaves a partial file unless the number-9 branch deletes it.
				Microsoft.VisualBasic.FileSystem.FileOpen(1, Filename, Microsoft.VisualBasic.OpenMode.Output, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);

				// No reader in this module matches this header line; FindSecTitle locates data by
				// the section titles that follow it.
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "[STATE HIGHWAY AGENCY- RATIONAL METHOD APPLICATION]");

				Microsoft.VisualBasic.FileSystem.PrintLine(1, "[PROJECT INFO]");
				// StoreInfo_Project reads these seven lines back in this order through
				// Module4.DeEqualSign and never compares the keys, so keys may change but their
				// order may not.
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "Project Name=" + Module1.MyProject.Name);
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "Project No=" + Module1.MyProject.PorjectNo);
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "Control No=" + Module1.MyProject.ControlNo);
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "Porject Description=" + Module1.MyProject.Descrpt);
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "Date=" + Module1.MyProject.Date);
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "Time=" + Module1.MyProject.Time);
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "Designer=" + Module1.MyProject.Designer);
				// The blank line closes the project block. FindCulvertNoSec and retrieveCulvertNo
				// both stop at a blank line, so none may appear inside the culvert data.
				Microsoft.VisualBasic.FileSystem.PrintLine(1, "");

				Microsoft.VisualBasic.FileSystem.PrintLine(1, "[CULVERTS]");

				// The loop stops at the first element whose CulvertNo is empty, and later elements
				// are not written; a null CulvertNo throws on Length and ends in the generic error
				// message.
				for (int J = 0; J <= Module1.PjtCulvert.GetUpperBound(0); J++)
				{
					//Sign of end of culvert data
					if ((Module1.PjtCulvert[J].CulvertNo).Length > 0)
					{
						//Print Culvert position
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "0********1*********2*********3*********4*********5*********6");
						// The marker just above starts every culvert block. FindSecTitle counts it
						// to size PjtCulvert, and StoreInfo_Culvert moves to the next culvert on
						// it, so it must match the readers' text exactly.
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "Culvert No=" + Module1.PjtCulvert[J].CulvertNo);
					}
					else
						break;

					// retrieveCulvertNo skips this title and reads the next two lines by position,
					// so the description must come before the return period.
					Microsoft.VisualBasic.FileSystem.PrintLine(1, "[RUNOFF AREA INFO]");
					Microsoft.VisualBasic.FileSystem.PrintLine(1, "Station/Description=" + Module1.PjtCulvert[J].CulvertDescpt);
					Microsoft.VisualBasic.FileSystem.PrintLine(1, "Return Period=" + Module1.PjtCulvert[J].ReturnPeriod);

					// LotCount is a string. Val reads its leading number and Floor drops any
					// fraction, so "3" writes lots 0 to 2, while "" or "0" writes none. A LotCount
					// larger than CulvertLot's length indexes past the array.
					if (System.Math.Floor(Microsoft.VisualBasic.Conversion.Val(Module1.PjtCulvert[J].LotCount)) > 0)
					{
						for (int K = 0; K <= Convert.ToInt32(System.Math.Floor(Microsoft.VisualBasic.Conversion.Val(Module1.PjtCulvert[J].LotCount)) - 1); K++)
						{
							// Each lot becomes one line of surface, area text, coefficient with
							// two decimals (0.9 prints as 0.90) and description. ParseLotDescrpt
							// splits it on commas, so a comma inside the surface or area text
							// shifts the later fields.
							Microsoft.VisualBasic.FileSystem.PrintLine(1, Module1.PjtCulvert[J].CulvertLot[K].Surface + "," + Module1.PjtCulvert[J].CulvertLot[K].AreaUnitEntered + "," + Zenletia.VB6.Utils.StringsHelper.Format(Module1.PjtCulvert[J].CulvertLot[K].RunoffCoeff, "0.00") + "," + Module1.PjtCulvert[J].CulvertLot[K].Descrpt);
						}
					}
					//Print Intensity inof if exist
					if ((Module1.PjtCulvert[J].CulvertIntInfo.RainfallZone).Length > 0)
					{
						// StoreInfo_Culvert reads the six lines below by position, K = 1 to 6, so
						// their order is part of the format; a culvert with an empty rainfall zone
						// gets no block at all.
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "[INTENSITY INFO]");
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "Valvitec rainfall zone=" + Module1.PjtCulvert[J].CulvertIntInfo.RainfallZone);
						// Value and unit are joined by one space; the readers pass the line to
						// Module4.ParseText with a space and take parts 1 and 2 as value and unit.
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "Elevation of most remost point=" + (Module1.PjtCulvert[J].CulvertIntInfo.EleRemoteValue).ToString() + " " + Module1.PjtCulvert[J].CulvertIntInfo.EleRemoteUnit);
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "Elevation of culvert inlet=" + (Module1.PjtCulvert[J].CulvertIntInfo.EleCulvertValue).ToString() + " " + Module1.PjtCulvert[J].CulvertIntInfo.EleCulvertUnit);
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "Maxinum lenght of travel=" + (Module1.PjtCulvert[J].CulvertIntInfo.LenTravelValue).ToString() + " " + Module1.PjtCulvert[J].CulvertIntInfo.LenTravelUnit);
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "Time of concentration correction factor=" + Module1.PjtCulvert[J].CulvertIntInfo.Factor4TC);
						Microsoft.VisualBasic.FileSystem.PrintLine(1, "Source of correction factor=" + Module1.PjtCulvert[J].CulvertIntInfo.Factor4TCSource);
					}
				}
				// This close runs only on success; each error branch below closes number 1 itself
				// so that a later FileOpen(1, ...) is not blocked.
				Microsoft.VisualBasic.FileSystem.FileClose(1);

			}
			catch (Exception ex)
			{
				// SetProjectError loads the exception into the VB Err object, and the checks after
				// the try block read Err rather than the exception.
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}

			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				// Number 9 is VB's subscript out of range, raised when an index passes the end of
				// an array such as CulvertLot. The partial file is deleted, and the caller's
				// Filename is reset to "Untitled" through the ref parameter.
				if (Microsoft.VisualBasic.Information.Err().Number == 9)
				{
					MessageBox.Show("Please provide inputs for" + "\"intensity info\" page" + "\rThen save the file", Application.ProductName);
					Microsoft.VisualBasic.FileSystem.FileClose(1);
					// The file number is closed before Delete because the file cannot be removed
					// while number 1 still holds it open.
					System.IO.File.Delete(Filename);
					Filename = "Untitled";
				}
				else
				{
					//A file is open in the engineering folder
					if (Microsoft.VisualBasic.Information.Err().Number == 75)
					{
						// Number 75 is VB's path/file access error; this branch keeps the file and
						// the caller's Filename.
						MessageBox.Show("Access Denied" + "\r" + "Your file cannot be saved to the Engineering Apps. directory." + "\r" + "Please choose a different directory.", Application.ProductName);
					}
					//others
					else
					{
						MessageBox.Show("Program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in Write2File", Application.ProductName);
					}
					Microsoft.VisualBasic.FileSystem.FileClose(1);
				}
				// Err is shared across calls. A stale number left here would make the next
				// method's check after its try block report an error that did not happen.
				Microsoft.VisualBasic.Information.Err().Clear();
			}
		}

		//Find where each section is: used to save time when only info about one fixed culvert
		//are needed.
		internal static void FindSecTitle(string Filename)
		{

			try
			{
				string TextLine = string.Empty;

				// CulvertCount restarts at zero on each scan and rises once per marker line;
				// StoreInfo_Culvert later sizes PjtCulvert from it.
				Module1.CulvertCount = 0;
				Microsoft.VisualBasic.FileSystem.FileOpen(2, Filename, Microsoft.VisualBasic.OpenMode.Input, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);

				while (!Microsoft.VisualBasic.FileSystem.EOF(2))
				{
					TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
					switch (TextLine)
					{
						case "[PROJECT INFO]":
							// Seek after LineInput gives the 1-based byte position of the
							// following line, so a later Seek to ProjectSec lands on the "Project
							// Name=" line.
							Module1.ProjectSec = Convert.ToInt32(Microsoft.VisualBasic.FileSystem.Seek(2));
							break;
						// Write2File writes no "[CULVERT LIST]" title, so this scan leaves
						// CulvertListSec unchanged for files saved by it.
						case "[CULVERT LIST]":
							Module1.CulvertListSec = Convert.ToInt32(Microsoft.VisualBasic.FileSystem.Seek(2));
							break;
						case "[CULVERTS]":
							// StoreInfo seeks here, and StoreInfo_Culvert expects the first line
							// at this position to be the first culvert's marker.
							Module1.CulvertSec = Convert.ToInt32(Microsoft.VisualBasic.FileSystem.Seek(2));
							break;
						//Signal of culvert position
						case "0********1*********2*********3*********4*********5*********6":
							Module1.CulvertCount = Module1.CulvertCount + 1;
							// The array is resized to CulvertCount + 1 with existing entries kept;
							// StoreInfo_Culvert later replaces the whole array using CulvertCount.
							Module1.PjtCulvert = Zenletia.VB6.Utils.ArraysHelper.RedimPreserve<Module1.CulvertInfo[]>(Module1.PjtCulvert, new int[]{Module1.CulvertCount + 1});
							break;
					}
				}
				Microsoft.VisualBasic.FileSystem.FileClose(2);

			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}
			// If reading fails part-way, CulvertCount and the section positions keep whatever
			// values the scan had reached.
			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				MessageBox.Show("Program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in FindSecTitle", Application.ProductName);
				Microsoft.VisualBasic.Information.Err().Clear();
			}

		}

		/// <summary>
		/// Copies the seven MyProject fields into frmMain's boxes without reading any file, so a
		/// load must run StoreInfo first to fill MyProject.
		/// </summary>
		internal static void retrieveProject()
		{

			try
			{
				frmMain.DefInstance.txtProjectName.Text = Module1.MyProject.Name;
				frmMain.DefInstance.txtProjectNo.Text = Module1.MyProject.PorjectNo;
				frmMain.DefInstance.txtControlNo.Text = Module1.MyProject.ControlNo;
				frmMain.DefInstance.txtProDescrpt.Text = Module1.MyProject.Descrpt;
				frmMain.DefInstance.txtDate.Text = Module1.MyProject.Date;
				frmMain.DefInstance.lblTime.Text = Module1.MyProject.Time;
				frmMain.DefInstance.txtDesigner.Text = Module1.MyProject.Designer;
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}
			// Unlike the other methods here, this one clears an error without showing a message.
			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				Microsoft.VisualBasic.FileSystem.FileClose(2);
				Microsoft.VisualBasic.Information.Err().Clear();
			}

		}

		//This subroutine retrieve a culvert list from the culvert info store in memory
		internal static void retrieveCulvertList()
		{

			try
			{
				// Each culvert number is inserted at the same index in both combo boxes, so the
				// two lists stay in step position by position.
				for (int I = 0; I <= Module1.PjtCulvert.GetUpperBound(0); I++)
				{
					frmMain.DefInstance.cboCulvertNo1.Items.Insert(I, Module1.PjtCulvert[I].CulvertNo);
					frmMain.DefInstance.cboCulvertNo2.Items.Insert(I, Module1.PjtCulvert[I].CulvertNo);
				}
				// Both boxes then show item 0, the first culvert in the array.
				frmMain.DefInstance.cboCulvertNo1.Text = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboCulvertNo1, 0);
				frmMain.DefInstance.cboCulvertNo2.Text = Microsoft.VisualBasic.Compatibility.VB6.Support.GetItemString(frmMain.DefInstance.cboCulvertNo2, 0);
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}
			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				MessageBox.Show("Program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in retrieveCulvertList", Application.ProductName);
				Microsoft.VisualBasic.Information.Err().Clear();
			}

		}

		/// <summary>
		/// Scans forward from SectionPos and returns the 1-based position just after the line equal
		/// to "Culvert No=" + CulvertNo, or 0 when there is no match; retrieveCulvertNo treats 0 as
		/// no data.
		/// </summary>
		internal static int FindCulvertNoSec(int SectionPos, string CulvertNo, string Filename)
		{
			int FindCulvertNoSecRet = 0;
			try
			{

				string TextLine = string.Empty;

				Microsoft.VisualBasic.FileSystem.FileOpen(2, Filename, Microsoft.VisualBasic.OpenMode.Input, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);

				// SectionPos should be the start of a line, such as CulvertSec from FindSecTitle;
				// starting mid-line makes the first read a partial line.
				Microsoft.VisualBasic.FileSystem.Seek(2, Convert.ToInt64(SectionPos));

				// Seeking to or past the end returns 0 at once, and this early return skips the
				// error check below.
				if (Microsoft.VisualBasic.FileSystem.EOF(2))
				{
					Microsoft.VisualBasic.FileSystem.FileClose(2);
					return FindCulvertNoSecRet;
				}

				while (true)
				{
					TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
					//Sign of end of culvert data
					if (TextLine.Length == 0 || Microsoft.VisualBasic.FileSystem.EOF(2))
					{
						break;
					}
					else if (TextLine == "Culvert No=" + CulvertNo)
					{
						// The recorded position is the start of the "[RUNOFF AREA INFO]" line that
						// Write2File puts right after the number, which retrieveCulvertNo skips.
						FindCulvertNoSecRet = Convert.ToInt32(Microsoft.VisualBasic.FileSystem.Seek(2));
						break;
					}
				}
				Microsoft.VisualBasic.FileSystem.FileClose(2);

			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}
			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				MessageBox.Show("Program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in FindCvlvertNoSec", Application.ProductName);
				Microsoft.VisualBasic.FileSystem.FileClose(2);
				Microsoft.VisualBasic.Information.Err().Clear();
			}
			return FindCulvertNoSecRet;

		}

		/// <summary>
		/// CulvertNoSec must be a position from FindCulvertNoSec. The "[RUNOFF AREA INFO]" line after
		/// it is passed over, and the next two are read as description and return period.
		/// </summary>
		internal static void retrieveCulvertNo(string CulvertNo, int CulvertNoSec, string Filename)
		{
			try
			{
				string TextLine = string.Empty;

				// Zero is FindCulvertNoSec's not-found value; the return happens before any file
				// is opened, so nothing needs closing.
				if (CulvertNoSec == 0)
				{
					MessageBox.Show("No drainage area information available for this specfic culvert", Application.ProductName);
					return;
				}

				Microsoft.VisualBasic.FileSystem.FileOpen(2, Filename, Microsoft.VisualBasic.OpenMode.Input, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);

				Microsoft.VisualBasic.FileSystem.Seek(2, Convert.ToInt64(CulvertNoSec));

				frmMain.DefInstance.cboCulvertNo1.Text = CulvertNo;

				Microsoft.VisualBasic.FileSystem.LineInput(2);
				TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
				frmMain.DefInstance.txtCulvertDescrpt.Text = Module4.DeEqualSign(TextLine);
				TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
				frmMain.DefInstance.cboretPeriod.Text = Module4.DeEqualSign(TextLine);

				// The list is cleared only after the three header reads, so a failure there leaves
				// the previous culvert's lots listed beside whatever was already updated.
				frmMain.DefInstance.lstAreaInfo.Items.Clear();
				while (!Microsoft.VisualBasic.FileSystem.EOF(2))
				{
					TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
					// Area lines run until the intensity block, the next culvert, a blank line or
					// the end of the file.
					if (TextLine.IndexOf("Culvert No=") >= 0 | TextLine.Length == 0 | TextLine == "[INTENSITY INFO]" | TextLine == "0********1*********2*********3*********4*********5*********6")
					{
						break;
					}
					// Lot lines go into the list as raw text and are not split into fields here.
					frmMain.DefInstance.lstAreaInfo.Items.Add(TextLine);
				}

				Microsoft.VisualBasic.FileSystem.FileClose(2);

			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}
			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				MessageBox.Show("Program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in retrieveCvlvertNo", Application.ProductName);
				Microsoft.VisualBasic.FileSystem.FileClose(2);
				Microsoft.VisualBasic.Information.Err().Clear();
			}

		}


		/// <summary>
		/// Fills the intensity controls from five lines in a row starting at CulvertNoSec4Int,
		/// which must be the start of the rainfall zone line because the first read is taken as the
		/// zone; 0 means no intensity data. The source-of-factor line after them is not read.
		/// </summary>
		internal static void retrieveCulvertNo4Int(string CulvertNo, int CulvertNoSec4Int, string Filename)
		{
			try
			{
				string TextLine = string.Empty;

				if (CulvertNoSec4Int == 0)
				{
					MessageBox.Show("No intensity information available for this specfic culvert", Application.ProductName);
					return;
				}

				Microsoft.VisualBasic.FileSystem.FileOpen(2, Filename, Microsoft.VisualBasic.OpenMode.Input, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);

				Microsoft.VisualBasic.FileSystem.Seek(2, Convert.ToInt64(CulvertNoSec4Int));

				frmMain.DefInstance.cboCulvertNo2.Text = CulvertNo;

				TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
				frmMain.DefInstance.cboRFzone.Text = Module4.DeEqualSign(TextLine);

				TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
				// For each of the next three lines, part 1 from Module4.ParseText on a space fills
				// the value box and part 2 fills the unit box.
				frmMain.DefInstance.txtEleRemote.Text = Module4.ParseText(TextLine, " ", 1);
				frmMain.DefInstance.cboRemoteUnit.Text = Module4.ParseText(TextLine, " ", 2);

				TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
				frmMain.DefInstance.txtEleCulvert.Text = Module4.ParseText(TextLine, " ", 1);
				frmMain.DefInstance.cboCulvertUnit.Text = Module4.ParseText(TextLine, " ", 2);

				TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
				frmMain.DefInstance.txtLenTravel.Text = Module4.ParseText(TextLine, " ", 1);
				frmMain.DefInstance.cboTravelUnit.Text = Module4.ParseText(TextLine, " ", 2);

				TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
				frmMain.DefInstance.txtCorFactor.Text = Module4.DeEqualSign(TextLine).Trim();

				Microsoft.VisualBasic.FileSystem.FileClose(2);
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}
			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				MessageBox.Show("Program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in retrieveCvlvertNo4Int", Application.ProductName);
				Microsoft.VisualBasic.FileSystem.FileClose(2);
				Microsoft.VisualBasic.Information.Err().Clear();
			}
		}

		/// <summary>
		/// Loads a file into Module1 with two seeks on one open channel, to ProjectSec for
		/// StoreInfo_Project and then to CulvertSec for StoreInfo_Culvert. FindSecTitle must have
		/// run on the same file first, to set those positions and CulvertCount.
		/// </summary>
		internal static void StoreInfo(string Filename)
		{
			try
			{

				Microsoft.VisualBasic.FileSystem.FileOpen(2, Filename, Microsoft.VisualBasic.OpenMode.Input, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);

				Microsoft.VisualBasic.FileSystem.Seek(2, Convert.ToInt64(Module1.ProjectSec));
				StoreInfo_Project();

				Microsoft.VisualBasic.FileSystem.Seek(2, Convert.ToInt64(Module1.CulvertSec));
				StoreInfo_Culvert();

				Microsoft.VisualBasic.FileSystem.FileClose(2);

			}
			catch (System.IO.IOException)
			{
			}


		}

		/// <summary>
		/// Reads the seven project lines from wherever channel 2 is positioned, in the order
		/// Write2File writes them, and stores each through Module4.DeEqualSign; it opens nothing
		/// and catches nothing.
		/// </summary>
		internal static void StoreInfo_Project()
		{
			string TextLine = string.Empty;

			TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
			Module1.MyProject.Name = Module4.DeEqualSign(TextLine);

			TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
			Module1.MyProject.PorjectNo = Module4.DeEqualSign(TextLine);

			TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
			Module1.MyProject.ControlNo = Module4.DeEqualSign(TextLine);

			TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
			Module1.MyProject.Descrpt = Module4.DeEqualSign(TextLine);

			TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
			Module1.MyProject.Date = Module4.DeEqualSign(TextLine);

			TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
			Module1.MyProject.Time = Module4.DeEqualSign(TextLine);

			TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
			Module1.MyProject.Designer = Module4.DeEqualSign(TextLine);
		}

		internal static void StoreInfo_Culvert()
		{
			try
			{

				string TextLine = string.Empty;

				int TotalCuvertNo = 0;

				int TotalLotNo = 0;
				// PjtCulvert is replaced by a new array sized from CulvertCount, so the count must
				// cover every marker read below. The index starts at -1 and becomes 0 on the first
				// marker.
				Module1.PjtCulvert = Zenletia.VB6.Utils.ArraysHelper.InitializeArray<Module1.CulvertInfo>(Module1.CulvertCount);
				TotalCuvertNo = -1;

				// A file whose culvert list is empty, or whose last culvert has no lots and no
				// intensity block, ends here.
				while (!Microsoft.VisualBasic.FileSystem.EOF(2))
				{
					TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
					//For the first culvert retrieve culvert No
					switch (TextLine)
					{
						//Stationd info
						case "[RUNOFF AREA INFO]":
							// The two lines after the title are taken by position as description
							// and return period, and their keys are not checked.
							TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
							Module1.PjtCulvert[TotalCuvertNo].CulvertDescpt = Module4.DeEqualSign(TextLine);
							TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
							Module1.PjtCulvert[TotalCuvertNo].ReturnPeriod = Module4.DeEqualSign(TextLine);
							break;
						//Intensity info
						case "[INTENSITY INFO]":
							// Exactly six lines are read whatever they contain, matching the six
							// Write2File prints; a shorter block reads past the end or takes in
							// the next culvert's marker as data.
							for (int K = 1; K <= 6; K++)
							{
								TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
								switch (K)
								{
									case 1:
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.RainfallZone = Module4.DeEqualSign(TextLine);
										break;
									case 2:
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.EleRemoteValue = Convert.ToDouble(Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 1));
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.EleRemoteUnit = Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 2);
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.EleRemote = Module3.ConvertLength(Microsoft.VisualBasic.Conversion.Val(Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 1)), Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 2));
										break;
									case 3:
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.EleCulvertValue = Convert.ToDouble(Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 1));
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.EleCulvertUnit = Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 2);
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.EleCulvert = Module3.ConvertLength(Microsoft.VisualBasic.Conversion.Val(Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 1)), Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 2));
										break;
									case 4:
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.LenTravelValue = Convert.ToDouble(Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 1));
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.LenTravelUnit = Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 2);
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.LenTravel = Module3.ConvertLength(Microsoft.VisualBasic.Conversion.Val(Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 1)), Module4.ParseText(Module4.DeEqualSign(TextLine), " ", 2));
										break;

									case 5:
										// Val takes only the leading number, so a factor such as
										// "1.2 x" loads as 1.2 and an empty one as 0, with no
										// error.
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.Factor4TC = Microsoft.VisualBasic.Conversion.Val(Module4.DeEqualSign(TextLine).Trim());
										break;

									case 6:
										Module1.PjtCulvert[TotalCuvertNo].CulvertIntInfo.Factor4TCSource = Module4.DeEqualSign(TextLine).Trim();
										break;

								}
							}
							// Each branch checks for end of file after its reads, as the loop does
							// before each line.
							if (Microsoft.VisualBasic.FileSystem.EOF(2))
							{
								return;
							}
							break;

						//Signal of culvert position
						case "0********1*********2*********3*********4*********5*********6":
							// Each marker moves to the next array slot and restarts the lot count,
							// and the line after it is taken as the culvert number. A marker
							// beyond CulvertCount indexes past the array and ends loading with the
							// error message.
							TotalCuvertNo = TotalCuvertNo + 1;
							TotalLotNo = 0;
							TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
							Module1.PjtCulvert[TotalCuvertNo].CulvertNo = Module4.DeEqualSign(TextLine);
							if (Microsoft.VisualBasic.FileSystem.EOF(2))
							{
								return;
							}
							break;

						//Surface area info
						default:
							TotalLotNo = TotalLotNo + 1;
							// CulvertLot grows by one with earlier lots kept, and LotCount is
							// stored as text because Write2File reads it back with Val; the third
							// lot line, for example, sets LotCount to "3" and fills index 2.
							Module1.PjtCulvert[TotalCuvertNo].CulvertLot = Zenletia.VB6.Utils.ArraysHelper.RedimPreserve<Module1.LotInfo[]>(Module1.PjtCulvert[TotalCuvertNo].CulvertLot, new int[]{TotalLotNo});
							Module1.PjtCulvert[TotalCuvertNo].LotCount = TotalLotNo.ToString();
							ParseLotDescrpt(TotalCuvertNo, TotalLotNo, ref TextLine);
							if (Microsoft.VisualBasic.FileSystem.EOF(2))
							{
								return;
							}
							break;

					}

				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}
			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				MessageBox.Show("Program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in StoreInfo_Culvert", Application.ProductName);
				Microsoft.VisualBasic.Information.Err().Clear();
			}
		}

		/// <summary>
		/// Splits one lot line into four comma-separated fields and stores them in
		/// CulvertLot[LotCount - 1] of culvert CurrentCulvert. Textline is consumed through ref, so
		/// the caller's string ends as the last remainder.
		/// </summary>
		internal static void ParseLotDescrpt(int CurrentCulvert, int LotCount, ref string Textline)
		{
			string TextLoad = string.Empty;
			int ExtLenth = 0;
			string Delim = ",";
			double OrigVal = 0;
			for (int SubLotCount = 1; SubLotCount <= 4; SubLotCount++)
			{
				// IndexOf + 1 gives the 1-based comma position, or 0 when there is no comma. For
				// example, "Paved, 2 ac, 0.90, Road, shoulder" gives Paved, 2 ac, 0.90 and then
				// Road, because field 4 also stops at a comma and the rest is dropped.
				ExtLenth = Textline.IndexOf(Delim) + 1;
				if (ExtLenth != 0)
				{
					TextLoad = Microsoft.VisualBasic.Strings.Left(Textline, ExtLenth - 1);
					Textline = Microsoft.VisualBasic.Strings.Right(Textline, Textline.Length - ExtLenth).Trim();
				}
				else
				{
					TextLoad = Textline.Trim();
				}
				switch (SubLotCount)
				{
					case 1:
						Module1.PjtCulvert[CurrentCulvert].CulvertLot[LotCount - 1].Surface = TextLoad.Trim();
						break;
					case 2:
						Module1.PjtCulvert[CurrentCulvert].CulvertLot[LotCount - 1].AreaUnitEntered = TextLoad.Trim();
						// The entered text is kept as typed for writing back, while its value from
						// Module2.AreaInSF goes to Area.
						OrigVal = Module2.AreaInSF(TextLoad.Trim());
						Module1.PjtCulvert[CurrentCulvert].CulvertLot[LotCount - 1].Area = OrigVal;
						break;
					case 4:
						Module1.PjtCulvert[CurrentCulvert].CulvertLot[LotCount - 1].Descrpt = TextLoad.Trim();
						break;
					case 3:
						Module1.PjtCulvert[CurrentCulvert].CulvertLot[LotCount - 1].RunoffCoeff = Convert.ToDouble(TextLoad.Trim());
						break;
				}
			}
		}

		//find if a file is a legal RMA file
		internal static int FileFormatCheck(string Filename)
		{
			// Returns 11 when any line passes the test below, -11 when the file has lines and none
			// pass, and 0 for an empty file or when opening or reading fails.
			int FileFormatCheckRet = 0;
			string TextLine = string.Empty;
			try
			{
				Microsoft.VisualBasic.FileSystem.FileOpen(2, Filename, Microsoft.VisualBasic.OpenMode.Input, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);
				while (!Microsoft.VisualBasic.FileSystem.EOF(2))
				{
					// Resetting to 0 before each read makes a failed read return 0 rather than the
					// -11 left by the previous line.
					FileFormatCheckRet = 0;
					TextLine = Microsoft.VisualBasic.FileSystem.LineInput(2);
					// Every saved project has its project title line; the key is written only
					// for a culvert with intensity inputs.
					if (Module4.Get1stChuck(TextLine).ToUpper() == "Source of correction factor".ToUpper() || TextLine == "[PROJECT INFO]")
					{
						// The file is closed here because this early return skips the FileClose
						// after the loop.
						FileFormatCheckRet = 11;
						Microsoft.VisualBasic.FileSystem.FileClose(2);
						return FileFormatCheckRet;
					}
					FileFormatCheckRet = -11;
				}
				Microsoft.VisualBasic.FileSystem.FileClose(2);
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
			}
			if (Microsoft.VisualBasic.Information.Err().Number != 0)
			{
				Microsoft.VisualBasic.FileSystem.FileClose(2);
				Microsoft.VisualBasic.Information.Err().Clear();
			}
			return FileFormatCheckRet;
		}

	}
}
