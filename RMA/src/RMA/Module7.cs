/*
 * Builds a seven-row runoff summary for one culvert in Module1.PjtCulvert, working entirely
 * through Module1's shared arrays. FindSummaryGround copies each lot's matching ground runoff
 * coefficients into SummaryGround and records a match flag in SummaryCValue. FindSummaryI stores
 * the rainfall intensity i for each return period in MySummaryQ. FindSummaryWC reads both to form
 * the weighted C, the total area and Q, so it must run after them. WriteSummary2File then prints
 * the table to summarypath.
 */
using System;
using VB = Microsoft.VisualBasic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;
using Zenletia.VB6;
using Zenletia.VB6.Utils;

namespace RMA
{
	internal static class Module7
	{
		internal static void FindSummaryGround(int index)
		{
			int rnCount = Convert.ToInt32(double.Parse(Module1.PjtCulvert[index].LotCount)) + 1;
			// Every slot is rebuilt here, so values from a previous culvert never carry over into
			// this one.
			Module1.SummaryGround = new Module1.GroundInfo[rnCount];
			for (int n = 0; n < rnCount; n++)
			{
				Module1.SummaryGround[n] = Module1.GroundInfo.CreateInstance();
			}
			// SummaryCValue is reallocated on every call, so afterwards only the entry at index
			// holds a result.
			Module1.SummaryCValue = new int[index + 1];
			for (int n = 0; n <= Module1.PjtCulvert[index].CulvertLot.GetUpperBound(0); n++)
			{
				// Ground holds 20 surface types, which are compared with the lot's trimmed
				// Surface; if several match, the last one wins.
				for (int b = 0; b <= 19; b++)
				{
					if (Module1.Ground[b].Surface == Module1.PjtCulvert[index].CulvertLot[n].Surface.Trim())
					{
						Module1.SummaryGround[n].Surface = Module1.Ground[b].Surface;
						Module1.SummaryGround[n].ReturnPeriod[0] = Module1.Ground[b].ReturnPeriod[0];
						Module1.SummaryGround[n].ReturnPeriod[1] = Module1.Ground[b].ReturnPeriod[1];
						Module1.SummaryGround[n].ReturnPeriod[2] = Module1.Ground[b].ReturnPeriod[2];
						Module1.SummaryGround[n].ReturnPeriod[3] = Module1.Ground[b].ReturnPeriod[3];
						Module1.SummaryGround[n].ReturnPeriod[4] = Module1.Ground[b].ReturnPeriod[4];
						Module1.SummaryGround[n].ReturnPeriod[5] = Module1.Ground[b].ReturnPeriod[5];
						Module1.SummaryGround[n].ReturnPeriod[6] = Module1.Ground[b].ReturnPeriod[6];
						Module1.SummaryGround[n].RunoffCoeff[0] = Module1.Ground[b].RunoffCoeff[0];
						Module1.SummaryGround[n].RunoffCoeff[1] = Module1.Ground[b].RunoffCoeff[1];
						Module1.SummaryGround[n].RunoffCoeff[2] = Module1.Ground[b].RunoffCoeff[2];
						Module1.SummaryGround[n].RunoffCoeff[3] = Module1.Ground[b].RunoffCoeff[3];
						Module1.SummaryGround[n].RunoffCoeff[4] = Module1.Ground[b].RunoffCoeff[4];
						Module1.SummaryGround[n].RunoffCoeff[5] = Module1.Ground[b].RunoffCoeff[5];
						Module1.SummaryGround[n].RunoffCoeff[6] = Module1.Ground[b].RunoffCoeff[6];
					}
				}
			}
			// The flag is -987 as soon as any lot has an empty Surface (no ground type matched),
			// otherwise 987; with no lots it stays 0.
			for (int n = 0; n <= Module1.PjtCulvert[index].CulvertLot.GetUpperBound(0); n++)
			{
				if (Module1.SummaryGround[n].Surface == "")
				{
					Module1.SummaryCValue[index] = -987;
					return;
				}
				Module1.SummaryCValue[index] = 987;
			}
		}
		internal static void FindSummaryWC(int index)
		{
			double WC = 0;
			double Area = 0;
			double TotalWC = 0;
			// k walks the seven return periods shared by RunoffCoeff and MySummaryQ.
			for (int k = 0; k <= 6; k++)
			{
				Area = 0;
				WC = 0;
				TotalWC = 0;
				for (int n = 0; n <= Module1.PjtCulvert[index].CulvertLot.GetUpperBound(0); n++)
				{
					TotalWC = Module1.SummaryGround[n].RunoffCoeff[k] * Module1.PjtCulvert[index].CulvertLot[n].Area + TotalWC;
					Area = Module1.PjtCulvert[index].CulvertLot[n].Area + Area;
					// WC is recomputed after every lot, so the value kept is sum(C·A)/sum(A) over
					// all lots. A zero weighted sum yields 0 without dividing, which also covers a
					// total area of 0. Example: C 0.5 on 2 acres and C 0.8 on 3 acres gives 3.4/5
					// = 0.68.
					if (TotalWC != 0)
					{
						WC = TotalWC / Area;
					}
					else
					{
						WC = 0;
					}
				}
				
				Module1.MySummaryQ[k].WC = double.Parse(StringsHelper.Format(WC, "0.00"));
				
				Module1.MySummaryQ[k].A = double.Parse(StringsHelper.Format(Area, "0.0"));
				// Q = C·i·A uses i rounded to one decimal and the rounded C and A. With 0.68, i
				// 4.23 and 5.0 acres this gives 0.68×4.2×5 = 14.28, stored as 14.3.
				Module1.MySummaryQ[k].Q = double.Parse(StringsHelper.Format(Module1.MySummaryQ[k].WC * double.Parse(StringsHelper.Format(Module1.MySummaryQ[k].i, "0.0")) * Module1.MySummaryQ[k].A, "0.0"));
			}
		}
		internal static void WriteSummary2File(int index)
		{
			// File number 11 is opened for output, which replaces any content at summarypath;
			// FileClose releases it at the end.
			FileSystem.FileOpen(11, Module1.summarypath, OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
			FileSystem.PrintLine(11, new object[]{"Return  Weighted C     i       A           Q  "});
			FileSystem.PrintLine(11, new object[]{"Period                                        "});
			FileSystem.PrintLine(11, new object[]{"(year)              (in/hr)  (acre)      (cfs)"});
			FileSystem.PrintLine(11, new object[]{"----------------------------------------------"});
			for (int k = 0; k <= 6; k++)
			{
				// The row whose period matches the culvert's ReturnPeriod gets a leading '*' and a
				// period field one character narrower, so its columns stay aligned with the
				// five-wide unmarked rows.
				if (Module1.MySummaryQ[k].ReturnPeriod == StringsHelper.ToDoubleSafe(Module1.PjtCulvert[index].ReturnPeriod))
				{
					FileSystem.PrintLine(11, new object[]{"*" + StringsHelper.Format(Module1.MySummaryQ[k].ReturnPeriod, "@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[k].WC, "0.00"), "@@@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[k].i, "0.0"), "@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[k].A, "0.0"), "@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[k].Q, "0.0"), "@@@@@@@@@@")});
				}
				else
				{
					FileSystem.PrintLine(11, new object[]{StringsHelper.Format(Module1.MySummaryQ[k].ReturnPeriod, "@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[k].WC, "0.00"), "@@@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[k].i, "0.0"), "@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[k].A, "0.0"), "@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[k].Q, "0.0"), "@@@@@@@@@@")});
				}
			}
			FileSystem.FileClose(11);
		}
		internal static void FindSummaryI(double TC, double LEnd, double UEnd, double LC1, double LC2, double UC1, double UC2)
		{
			double A = 0;
			double iLower = 0;
			double iUpper = 0;
			for (int k = 0; k <= 6; k++)
			{
				// A is the Gumbel reduced variate -ln(ln(T/(T-1))); for T = 2 it is about 0.367.
				A = -1 * Math.Log(Math.Log((double) Module1.MySummaryQ[k].ReturnPeriod / (double) (Module1.MySummaryQ[k].ReturnPeriod - 1)));
				iLower = LC1 + LC2 * A;
				iUpper = UC1 + UC2 * A;
				// Intensity is interpolated linearly in TC between the lower curve at LEnd and the
				// upper curve at UEnd, then rounded to two decimals. For example, LEnd 10, UEnd
				// 20, TC 15, iLower 4 and iUpper 3 give 3.5.
				Module1.MySummaryQ[k].i = double.Parse(StringsHelper.Format((iUpper - iLower) / (UEnd - LEnd) * (TC - LEnd) + iLower, "0.00"));
			}
		}
	}
}
