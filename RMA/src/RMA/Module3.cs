using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Zenletia.VB6.Utils;

namespace RMA
{
	/// <summary>
	/// Rainfall intensity: slope, time of concentration and i for a culvert.
	/// </summary>
	internal static class Module3
	{
		/// <summary>
		/// The length in feet: 10 "m" gives 32.808. A unit not in LengthUnit gives 0.
		/// </summary>
		internal static double ConvertLength(double Value, string Unit)
		{
			for (int k = 0; k <= Module1.LengthUnit.GetUpperBound(0); k++)
			{
				if (Module1.LengthUnit[k] == Unit)
				{
					return Value * Module1.LengthConversionFactor[k];
				}
			}
			return 0;
		}

		/// <summary>
		/// Slope in ft/ft to four decimals: 120 ft down to 100 ft along 1000 ft gives 0.02.
		/// </summary>
		internal static double CalSlope(double EleRemote, double EleCulvert, double LenTravel)
		{
			return double.Parse(StringsHelper.Format((EleRemote - EleCulvert) / LenTravel, "0.0000"));
		}

		/// <summary>
		/// Kirpich time of concentration in minutes, 0.0078 * L^0.77 * S^-0.385 with L in ft and S
		/// in ft/ft, times the correction factor, to two decimals. 1000 ft at 0.02 gives 7.18.
		/// </summary>
		internal static double CalTC(double Slope, double LenTravel, double Factor)
		{
			return double.Parse(StringsHelper.Format(0.0078 * Math.Pow(LenTravel, 0.77) * Math.Pow(Slope, -0.385) * Factor, "0.00"));
		}

		/// <summary>
		/// Returns 0 when the intensity inputs on frmMain can be calculated. Otherwise the first
		/// bad input is reported and focused, and -1 is returned.
		/// </summary>
		internal static int CheckInput4I(int index)
		{
			if (Strings.Len(frmMain.DefInstance.cboRFzone.Text) == 0 || Array.IndexOf(Module1.Zone, frmMain.DefInstance.cboRFzone.Text) < 0)
			{
				MessageBox.Show("Rainfall Zone is not provided, please check your input !", Application.ProductName);
				frmMain.DefInstance.cboRFzone.Focus();
			}
			else if (Conversion.Val(frmMain.DefInstance.txtEleRemote.Text) <= 0)
			{
				MessageBox.Show("Elevation of Most Remote Point is not a positive number, please check your input !", Application.ProductName);
				frmMain.DefInstance.txtEleRemote.Focus();
			}
			else if (Conversion.Val(frmMain.DefInstance.txtEleCulvert.Text) <= 0)
			{
				MessageBox.Show("Elevation of Culvert Inlet is not a positive number, please check your input !", Application.ProductName);
				frmMain.DefInstance.txtEleCulvert.Focus();
			}
			else if (Conversion.Val(frmMain.DefInstance.txtLenTravel.Text) <= 0)
			{
				MessageBox.Show("Length of Travel is not a positive number, please check your input !", Application.ProductName);
				frmMain.DefInstance.txtLenTravel.Focus();
			}
			// Compared in feet, since the two elevations may have different units.
			else if (Module3.ConvertLength(Conversion.Val(frmMain.DefInstance.txtEleRemote.Text), frmMain.DefInstance.cboRemoteUnit.Text) <= Module3.ConvertLength(Conversion.Val(frmMain.DefInstance.txtEleCulvert.Text), frmMain.DefInstance.cboCulvertUnit.Text))
			{
				MessageBox.Show("Most Remote Point is not above the Culvert Inlet, please check your input !", Application.ProductName);
				frmMain.DefInstance.txtEleRemote.Focus();
			}
			else if (Conversion.Val(frmMain.DefInstance.txtCorFactor.Text) <= 0)
			{
				MessageBox.Show("Correction Factor is not above 0, please check your input !", Application.ProductName);
				if (frmMain.DefInstance.optManual.Checked)
				{
					frmMain.DefInstance.cboTCFactorList.Focus();
				}
				else
				{
					frmMain.DefInstance.txtCorFactor.Focus();
				}
			}
			else
			{
				return 0;
			}
			return -1;
		}

		/// <summary>
		/// Stores frmMain's intensity inputs in the culvert, then its slope and corrected TC.
		/// </summary>
		internal static void AssignIntensity(int index)
		{
			ref Module1.IntensityInfo Info = ref Module1.PjtCulvert[index].CulvertIntInfo;
			// A new culvert that keeps the period already shown raises no TextChanged to store it.
			Module1.PjtCulvert[index].ReturnPeriod = frmMain.DefInstance.cboretPeriod.Text;
			Info.RainfallZone = frmMain.DefInstance.cboRFzone.Text;
			Info.EleRemoteValue = Conversion.Val(frmMain.DefInstance.txtEleRemote.Text);
			Info.EleRemoteUnit = frmMain.DefInstance.cboRemoteUnit.Text;
			Info.EleRemote = Module3.ConvertLength(Info.EleRemoteValue, Info.EleRemoteUnit);
			Info.EleCulvertValue = Conversion.Val(frmMain.DefInstance.txtEleCulvert.Text);
			Info.EleCulvertUnit = frmMain.DefInstance.cboCulvertUnit.Text;
			Info.EleCulvert = Module3.ConvertLength(Info.EleCulvertValue, Info.EleCulvertUnit);
			Info.LenTravelValue = Conversion.Val(frmMain.DefInstance.txtLenTravel.Text);
			Info.LenTravelUnit = frmMain.DefInstance.cboTravelUnit.Text;
			Info.LenTravel = Module3.ConvertLength(Info.LenTravelValue, Info.LenTravelUnit);
			Info.Factor4TC = Conversion.Val(frmMain.DefInstance.txtCorFactor.Text);
			Info.Factor4TCSource = frmMain.DefInstance.optManual.Checked ? "Design Manual" : "User Defined";
			Info.Slope = Module3.CalSlope(Info.EleRemote, Info.EleCulvert, Info.LenTravel);
			Info.TC = Module3.CalTC(Info.Slope, Info.LenTravel, Info.Factor4TC);
		}

		/// <summary>
		/// Finds the culvert's i from its zone's IDF table, keeps the duration interval at [index]
		/// of PTC, PLEnd, PUEnd, PLC1, PLC2, PUC1 and PUC2 for the reports, and lists the result.
		/// </summary>
		internal static void FindIntensity(int index)
		{
			int k = Array.IndexOf(Module1.Zone, Module1.PjtCulvert[index].CulvertIntInfo.RainfallZone);
			double TC = Module1.PjtCulvert[index].CulvertIntInfo.TC;
			// Durations fill slots 0 to 8; interval n runs from slot n to n + 1. A TC under 5 min
			// takes the first interval and one over 1440 min the last.
			int n = 0;
			while (n < 7 && TC > Module1.Equ[k].Duration[n + 1])
			{
				n++;
			}
			if (Module1.PTC == null || Module1.PTC.Length < Module1.PjtCulvert.Length)
			{
				Module1.PTC = ArraysHelper.RedimPreserve(Module1.PTC, new int[]{Module1.PjtCulvert.Length});
				Module1.PLEnd = ArraysHelper.RedimPreserve(Module1.PLEnd, new int[]{Module1.PjtCulvert.Length});
				Module1.PUEnd = ArraysHelper.RedimPreserve(Module1.PUEnd, new int[]{Module1.PjtCulvert.Length});
				Module1.PLC1 = ArraysHelper.RedimPreserve(Module1.PLC1, new int[]{Module1.PjtCulvert.Length});
				Module1.PLC2 = ArraysHelper.RedimPreserve(Module1.PLC2, new int[]{Module1.PjtCulvert.Length});
				Module1.PUC1 = ArraysHelper.RedimPreserve(Module1.PUC1, new int[]{Module1.PjtCulvert.Length});
				Module1.PUC2 = ArraysHelper.RedimPreserve(Module1.PUC2, new int[]{Module1.PjtCulvert.Length});
			}
			Module1.PTC[index] = TC;
			Module1.PLEnd[index] = Module1.Equ[k].Duration[n];
			Module1.PUEnd[index] = Module1.Equ[k].Duration[n + 1];
			Module1.PLC1[index] = Module1.Equ[k].C1[n];
			Module1.PLC2[index] = Module1.Equ[k].C2[n];
			Module1.PUC1[index] = Module1.Equ[k].C1[n + 1];
			Module1.PUC2[index] = Module1.Equ[k].C2[n + 1];
			// FindSummaryI works out i for all seven return periods; the culvert takes its own.
			Module7.FindSummaryI(Module1.PTC[index], Module1.PLEnd[index], Module1.PUEnd[index], Module1.PLC1[index], Module1.PLC2[index], Module1.PUC1[index], Module1.PUC2[index]);
			Module1.PjtCulvert[index].CulvertI = 0;
			for (int r = 0; r <= Module1.MySummaryQ.GetUpperBound(0); r++)
			{
				if (Module1.MySummaryQ[r].ReturnPeriod == Conversion.Val(Module1.PjtCulvert[index].ReturnPeriod))
				{
					Module1.PjtCulvert[index].CulvertI = Module1.MySummaryQ[r].i;
				}
			}
			Module3.Write2lstIntensity(index);
		}

		internal static void Write2lstIntensity(int index)
		{
			frmMain.DefInstance.lstIntensity.Items.Clear();
			frmMain.DefInstance.lstIntensity.Items.Add("Slope of Channel: " + Module1.PjtCulvert[index].CulvertIntInfo.Slope + " ft/ft");
			frmMain.DefInstance.lstIntensity.Items.Add("Time of Concentration: " + StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC / Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC, "00.00") + " min");
			frmMain.DefInstance.lstIntensity.Items.Add("Time of Concentration Correction Factor: " + Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC);
			frmMain.DefInstance.lstIntensity.Items.Add("Corrected Time of Concentration: " + Module1.PjtCulvert[index].CulvertIntInfo.TC + " min");
			frmMain.DefInstance.lstIntensity.Items.Add("Rainfall Intensity (i): " + Module1.PjtCulvert[index].CulvertI + " in/hr");
		}

		/// <summary>
		/// Puts the culvert's stored intensity inputs back into frmMain. IsWriting is Yes
		/// meanwhile, so the change handlers do not store half-written values.
		/// </summary>
		internal static void Write2Int(int index)
		{
			Module1.IntensityInfo Info = Module1.PjtCulvert[index].CulvertIntInfo;
			Module1.IsWriting = Module1.Yes;
			frmMain.DefInstance.cboretPeriod.Text = Module1.PjtCulvert[index].ReturnPeriod;
			frmMain.DefInstance.cboRFzone.Text = Info.RainfallZone;
			// Each value goes in before its unit: the unit boxes' TextChanged handlers store the
			// value box beside them.
			frmMain.DefInstance.txtEleRemote.Text = Info.EleRemoteValue.ToString();
			frmMain.DefInstance.cboRemoteUnit.Text = Info.EleRemoteUnit;
			frmMain.DefInstance.txtEleCulvert.Text = Info.EleCulvertValue.ToString();
			frmMain.DefInstance.cboCulvertUnit.Text = Info.EleCulvertUnit;
			frmMain.DefInstance.txtLenTravel.Text = Info.LenTravelValue.ToString();
			frmMain.DefInstance.cboTravelUnit.Text = Info.LenTravelUnit;
			// The option handlers do nothing while IsWriting is Yes, so the factor boxes are shown
			// here as they would show them.
			if (Info.Factor4TCSource == "User Defined")
			{
				frmMain.DefInstance.optUser.Checked = true;
				frmMain.DefInstance.cboTCFactorList.Visible = false;
				frmMain.DefInstance.txtCorFactor.Visible = true;
				frmMain.DefInstance.lblCorFactor.Visible = false;
			}
			else
			{
				frmMain.DefInstance.optManual.Checked = true;
				frmMain.DefInstance.cboTCFactorList.Visible = true;
				frmMain.DefInstance.txtCorFactor.Visible = false;
				frmMain.DefInstance.lblCorFactor.Visible = true;
				frmMain.DefInstance.lblCorFactor.Text = Info.Factor4TC.ToString();
			}
			frmMain.DefInstance.txtCorFactor.Text = Info.Factor4TC.ToString();
			Module1.IsWriting = Module1.No;
		}
	}
}
