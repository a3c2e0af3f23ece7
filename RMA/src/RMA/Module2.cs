using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility.VB6;
using Zenletia.VB6.Utils;

namespace RMA
{
	/// <summary>
	/// Drainage area: sub-area C values, areas in acres, total area and weighted C.
	/// </summary>
	internal static class Module2
	{
		/// <summary>
		/// The C of a Ground surface for one return period, or 0 when the surface or the period is
		/// not in the table.
		/// </summary>
		internal static double FindC(string Surface, int ReturnPeriod)
		{
			for (int b = 0; b <= Module1.Ground.GetUpperBound(0); b++)
			{
				if (Module1.Ground[b].Surface == Surface.Trim())
				{
					for (int k = 0; k <= Module1.Ground[b].ReturnPeriod.GetUpperBound(0); k++)
					{
						if (Module1.Ground[b].ReturnPeriod[k] == ReturnPeriod)
						{
							return Module1.Ground[b].RunoffCoeff[k];
						}
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// "12.0 h" gives 12 * ConversionFactor[1], the area in acres. The last letter names the
		/// unit, as AreaUnit writes it in brackets; an unknown letter gives 0.
		/// </summary>
		internal static double AreaInSF(string AreaEntered)
		{
			string Unit = "(" + Strings.Right(AreaEntered.Trim(), 1) + ")";
			for (int k = 0; k <= Module1.AreaUnit.GetUpperBound(0); k++)
			{
				if (Module1.AreaUnit[k].EndsWith(Unit))
				{
					return Conversion.Val(AreaEntered) * Module1.ConversionFactor[k];
				}
			}
			return 0;
		}

		/// <summary>
		/// Rebuilds the selected culvert's lots from lstAreaInfo, one lot per row.
		/// </summary>
		internal static void SetAreaData()
		{
			int Count = frmMain.DefInstance.lstAreaInfo.Items.Count;
			Module1.PjtCulvert[Module1.CulvertIndex].CulvertDescpt = frmMain.DefInstance.txtCulvertDescrpt.Text;
			Module1.PjtCulvert[Module1.CulvertIndex].LotCount = Count.ToString();
			Module1.PjtCulvert[Module1.CulvertIndex].CulvertLot = ArraysHelper.InitializeArray<Module1.LotInfo>(Count);
			for (int n = 0; n < Count; n++)
			{
				string Row = Support.GetItemString(frmMain.DefInstance.lstAreaInfo, n);
				Module5.ParseLotDescrpt(Module1.CulvertIndex, n + 1, ref Row);
			}
		}

		/// <summary>
		/// Total area and area-weighted C over the culvert's LotCount lots: 4 acres of C 0.81 and 1
		/// acre of C 0.28 give 5.00 and 0.70.
		/// </summary>
		internal static void CalAC(int index)
		{
			double Area = 0;
			double CA = 0;
			for (int n = 0; n < Math.Floor(Conversion.Val(Module1.PjtCulvert[index].LotCount)); n++)
			{
				Area = Area + Module1.PjtCulvert[index].CulvertLot[n].Area;
				CA = CA + Module1.PjtCulvert[index].CulvertLot[n].RunoffCoeff * Module1.PjtCulvert[index].CulvertLot[n].Area;
			}
			Module1.PjtCulvert[index].CulvertA = double.Parse(StringsHelper.Format(Area, "0.00"));
			if (Area != 0)
			{
				Module1.PjtCulvert[index].CulvertC = double.Parse(StringsHelper.Format(CA / Area, "0.00"));
			}
			else
			{
				Module1.PjtCulvert[index].CulvertC = 0;
			}
			frmMain.DefInstance.lblTA.Text = StringsHelper.Format(Module1.PjtCulvert[index].CulvertA, "0.00");
			frmMain.DefInstance.lblWC.Text = StringsHelper.Format(Module1.PjtCulvert[index].CulvertC, "0.00");
		}

		/// <summary>
		/// Looks up the C of every listed Ground surface again for a new return period. Rows with a
		/// user-defined surface keep their C.
		/// </summary>
		internal static void UpdateC_SubArea(int index, int LotCount, int ReturnPeriod)
		{
			for (int n = 0; n < LotCount; n++)
			{
				// Surface, area, C and comment; the comment may itself hold commas.
				string[] Fields = Support.GetItemString(frmMain.DefInstance.lstAreaInfo, n).Split(new char[]{','}, 4);
				if (Array.Exists(Module1.Ground, g => g.Surface == Fields[0].Trim()))
				{
					Module1.PjtCulvert[index].CulvertLot[n].RunoffCoeff = Module2.FindC(Fields[0], ReturnPeriod);
					Fields[2] = StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[n].RunoffCoeff, "0.00");
					frmMain.DefInstance.lstAreaInfo.Items[n] = String.Join(",", Fields);
				}
			}
			Module2.CalAC(index);
		}

		/// <summary>
		/// Lists the culvert's lots in the row format of cmdAdd_Click: surface 35 characters, area
		/// 10, C 4 and comment 10, joined by commas.
		/// </summary>
		internal static void Write2lstAreaInfo(int index)
		{
			FixedLengthString soiltype = new FixedLengthString(35);
			FixedLengthString area = new FixedLengthString(10);
			FixedLengthString c = new FixedLengthString(4);
			FixedLengthString comment = new FixedLengthString(10);
			frmMain.DefInstance.lstAreaInfo.Items.Clear();
			for (int n = 0; n < Math.Floor(Conversion.Val(Module1.PjtCulvert[index].LotCount)); n++)
			{
				soiltype.Value = Module1.PjtCulvert[index].CulvertLot[n].Surface;
				area.Value = Module1.PjtCulvert[index].CulvertLot[n].AreaUnitEntered;
				c.Value = StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[n].RunoffCoeff, "0.00");
				comment.Value = Module1.PjtCulvert[index].CulvertLot[n].Descrpt;
				frmMain.DefInstance.lstAreaInfo.Items.Add(soiltype.Value + "," + area.Value + "," + c.Value + "," + comment.Value);
			}
			frmMain.DefInstance.txtCulvertDescrpt.Text = Module1.PjtCulvert[index].CulvertDescpt;
		}
	}
}
