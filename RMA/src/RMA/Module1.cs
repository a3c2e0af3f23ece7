/*
 * Holds the program's shared data as public static fields and fills its fixed lookup tables. Each
 * record struct has a CreateInstance factory that sets its string fields to empty and allocates
 * its fixed-size arrays, because a plain default value would leave them null. Initialize then
 * writes the tables: 20 surface rows of coefficients for each return period, area and length unit
 * names with their factors, three sets of duration coefficients, seven factor descriptions, two
 * chained segment tables and the summary return periods. Until Initialize runs, those tables hold
 * only empty strings and zeros, so it must be called before anything reads them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zenletia.VB6;
using Zenletia.VB6.Utils;
namespace RMA
{
	/// <summary>
	/// Every member is static and mutable, so all callers share one copy. The record types are
	/// structs. Writing through an array element such as Ground[3].Slope changes the stored
	/// element, but copying an element into a local copies it. The copy still shares the same array
	/// references, so writing into its ReturnPeriod or RunoffCoeff arrays changes the original too.
	/// </summary>
	internal static class Module1
	{
		/// <summary>
		/// One row of the surface table: a slope label and surface text, plus two parallel arrays.
		/// ReturnPeriod[k] is the return period that goes with RunoffCoeff[k].
		/// </summary>
		public struct GroundInfo
		{
			public string Slope;
			public string Surface;
			public int[] ReturnPeriod;
			public double[] RunoffCoeff;
			/// <summary>
			/// Both arrays get 8 slots. Initialize fills indexes 0 to 6, so slot 7 keeps 0 in both
			/// arrays.
			/// </summary>
			public static Module1.GroundInfo CreateInstance()
			{
				Module1.GroundInfo result = default(Module1.GroundInfo);
				result.Slope = string.Empty;
				result.Surface = string.Empty;
				result.ReturnPeriod = new int[8];
				result.RunoffCoeff = new double[8];
				return result;
			}
		}
		/// <summary>
		/// Initialize writes all 20 rows by index. Before it does, every element must already have
		/// its ReturnPeriod and RunoffCoeff arrays, or indexing into them would fail.
		/// </summary>
		public static Module1.GroundInfo[] Ground = ArraysHelper.InitializeArray<Module1.GroundInfo>(20);
		/// <summary>
		/// Starts with one element, made by CreateInstance, so its strings are empty and its arrays
		/// already exist.
		/// </summary>
		public static Module1.GroundInfo[] SummaryGround = new Module1.GroundInfo[]
		{
			Module1.GroundInfo.CreateInstance()
		};
		/// <summary>
		/// Project header fields, all stored as text, including the date and time.
		/// </summary>
		public struct ProjectInfo
		{
			public string Name;
			public string PorjectNo;
			public string ControlNo;
			public string Descrpt;
			public string Date;
			public string Time;
			public string Designer;
			/// <summary>
			/// Sets all seven strings to empty, so code reading MyProject before anything is
			/// entered gets "" and never null.
			/// </summary>
			public static Module1.ProjectInfo CreateInstance()
			{
				Module1.ProjectInfo result = default(Module1.ProjectInfo);
				result.Name = string.Empty;
				result.PorjectNo = string.Empty;
				result.ControlNo = string.Empty;
				result.Descrpt = string.Empty;
				result.Date = string.Empty;
				result.Time = string.Empty;
				result.Designer = string.Empty;
				return result;
			}
		}
		/// <summary>
		/// The single project record every caller reads and writes.
		/// </summary>
		public static Module1.ProjectInfo MyProject = Module1.ProjectInfo.CreateInstance();
		/// <summary>
		/// One lot: the surface text, its coefficient, the area with the unit text that was
		/// entered, and a description.
		/// </summary>
		public struct LotInfo
		{
			public string Surface;
			public double RunoffCoeff;
			public string AreaUnitEntered;
			public double Area;
			public string Descrpt;
			/// <summary>
			/// Only the three strings are set; RunoffCoeff and Area stay 0.0 until assigned.
			/// </summary>
			public static Module1.LotInfo CreateInstance()
			{
				Module1.LotInfo result = default(Module1.LotInfo);
				result.Surface = string.Empty;
				result.AreaUnitEntered = string.Empty;
				result.Descrpt = string.Empty;
				return result;
			}
		}
		/// <summary>
		/// Groups the rainfall zone text with three sets of a number, a unit string and a further
		/// number, plus the factor, its source text, the slope and TC.
		/// </summary>
		public struct IntensityInfo
		{
			public string RainfallZone;
			public double EleRemoteValue;
			public string EleRemoteUnit;
			public double EleRemote;
			public double EleCulvertValue;
			public string EleCulvertUnit;
			public double EleCulvert;
			public double LenTravelValue;
			public string LenTravelUnit;
			public double LenTravel;
			public double Factor4TC;
			public string Factor4TCSource;
			public double Slope;
			public double TC;
			/// <summary>
			/// Only the five string fields are set to empty; every double stays 0.0.
			/// </summary>
			public static Module1.IntensityInfo CreateInstance()
			{
				Module1.IntensityInfo result = default(Module1.IntensityInfo);
				result.RainfallZone = string.Empty;
				result.EleRemoteUnit = string.Empty;
				result.EleCulvertUnit = string.Empty;
				result.LenTravelUnit = string.Empty;
				result.Factor4TCSource = string.Empty;
				return result;
			}
		}
		/// <summary>
		/// A culvert record. LotCount and ReturnPeriod are held as strings here, unlike the int
		/// ReturnPeriod values elsewhere in this file.
		/// </summary>
		public struct CulvertInfo
		{
			public string CulvertNo;
			public string LotCount;
			public string CulvertDescpt;
			public string ReturnPeriod;
			public Module1.LotInfo[] CulvertLot;
			public Module1.IntensityInfo CulvertIntInfo;
			public double CulvertC;
			public double CulvertA;
			public double CulvertI;
			/// <summary>
			/// CulvertLot is left null, so its array must be created before any lot is stored in
			/// it. CulvertIntInfo is built by its own factory, so its strings are already empty.
			/// </summary>
			public static Module1.CulvertInfo CreateInstance()
			{
				Module1.CulvertInfo result = default(Module1.CulvertInfo);
				result.CulvertNo = string.Empty;
				result.LotCount = string.Empty;
				result.CulvertDescpt = string.Empty;
				result.ReturnPeriod = string.Empty;
				result.CulvertIntInfo = Module1.IntensityInfo.CreateInstance();
				return result;
			}
		}
		/// <summary>
		/// PjtCulvert, CulvertLot and CulvertI each start as one-element arrays whose single
		/// element comes from the matching factory.
		/// </summary>
		public static Module1.CulvertInfo[] PjtCulvert = new Module1.CulvertInfo[]
		{
			Module1.CulvertInfo.CreateInstance()
		};
		public static Module1.LotInfo[] CulvertLot = new Module1.LotInfo[]
		{
			Module1.LotInfo.CreateInstance()
		};
		public static Module1.IntensityInfo[] CulvertI = new Module1.IntensityInfo[]
		{
			Module1.IntensityInfo.CreateInstance()
		};
		/// <summary>
		/// Holds one set of parallel arrays: Duration[k] goes with C1[k] and C2[k].
		/// </summary>
		public struct IDFEqu
		{
			public double[] Duration;
			public double[] C1;
			public double[] C2;
			/// <summary>
			/// Each array gets 11 slots. Initialize fills indexes 0 to 8, so indexes 9 and 10 keep
			/// 0.0.
			/// </summary>
			public static Module1.IDFEqu CreateInstance()
			{
				Module1.IDFEqu result = default(Module1.IDFEqu);
				result.Duration = new double[11];
				result.C1 = new double[11];
				result.C2 = new double[11];
				return result;
			}
		}
		/// <summary>
		/// Three coefficient sets, indexed 0 to 2. That is the same count as the zone letters
		/// Initialize writes into Zone.
		/// </summary>
		public static Module1.IDFEqu[] Equ = ArraysHelper.InitializeArray<Module1.IDFEqu>(3);
		/// <summary>
		/// Seven slots, all empty until Initialize writes the seven descriptions.
		/// </summary>
		public static string[] TCFactorList = new string[]
		{
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty
		};
		/// <summary>
		/// The factory sets only the two strings; PageNo stays 0.
		/// </summary>
		public struct DisplayInfo
		{
			public string CulvertID;
			public int PageNo;
			public string Sub2Call;
			public static Module1.DisplayInfo CreateInstance()
			{
				Module1.DisplayInfo result = default(Module1.DisplayInfo);
				result.CulvertID = string.Empty;
				result.Sub2Call = string.Empty;
				return result;
			}
		}
		/// <summary>
		/// Starts as null and is not assigned anywhere in this file.
		/// </summary>
		public static Array ToDisplay = null;
		/// <summary>
		/// Five slots. Initialize fills indexes 0 to 3, so index 4 stays an empty string.
		/// </summary>
		public static string[] AreaUnit = new string[]
		{
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty
		};
		/// <summary>
		/// Parallel to AreaUnit: ConversionFactor[k] converts an area entered in AreaUnit[k]. Index
		/// 4 stays 0.0.
		/// </summary>
		public static double[] ConversionFactor = new double[5];
		/// <summary>
		/// Three slots. Initialize fills "ft" and "m", so index 2 stays empty.
		/// </summary>
		public static string[] LengthUnit = new string[]
		{
			string.Empty,
			string.Empty,
			string.Empty
		};
		/// <summary>
		/// Parallel to LengthUnit, with index 2 left at 0.0.
		/// </summary>
		public static double[] LengthConversionFactor = new double[3];
		/// <summary>
		/// Four slots. Initialize fills "A", "B" and "C", so index 3 stays empty.
		/// </summary>
		public static string[] Zone = new string[]
		{
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty
		};
		/// <summary>
		/// A separate static value, not linked to the ReturnPeriod arrays or fields in the structs
		/// above.
		/// </summary>
		public static int ReturnPeriod = 0;
		/// <summary>
		/// SaveAs and OpenFile (1 and 2) differ from both Yes (0) and No (-1).
		/// </summary>
		public const int SaveAs = 1;
		public const int OpenFile = 2;
		/// <summary>
		/// Yes is 0 and No is -1. Initialize sets IsWriting and IsOpen to No.
		/// </summary>
		public const int Yes = 0;
		public const int No = -1;
		/// <summary>
		/// These counters, page numbers and flags start at 0, and Initialize does not change them.
		/// </summary>
		public static int CulvertListSec = 0;
		public static int ProjectSec = 0;
		public static int CulvertSec = 0;
		public static int CulvertCount = 0;
		/// <summary>
		/// Filename and the two path strings start empty.
		/// </summary>
		public static string Filename = string.Empty;
		public static string path = string.Empty;
		public static string summarypath = string.Empty;
		public static int CurrentCulvertIndex = 0;
		public static int LotMT12 = 0;
		public static int LotEQ12 = 0;
		public static int MorePage = 0;
		public static int ScreenPage = 0;
		public static int ThisCulvertDone = 0;
		/// <summary>
		/// Its initial 0 equals Yes. It reads as Yes until Initialize sets it to No.
		/// </summary>
		public static int IsWriting = 0;
		/// <summary>
		/// Starts at 1, but Initialize replaces it with -111.
		/// </summary>
		public static int CulvertIndex = 1;
		/// <summary>
		/// XR and XL are floats, while A and b are doubles. Initialize gives eight entries in each
		/// table.
		/// </summary>
		public struct ZoneInfo
		{
			public float XR;
			public float XL;
			public double A;
			public double b;
		}
		public static Module1.ZoneInfo[] ZoneAB = ArraysHelper.InitializeArray<Module1.ZoneInfo>(8);
		public static Module1.ZoneInfo[] ZoneBC = ArraysHelper.InitializeArray<Module1.ZoneInfo>(8);
		/// <summary>
		/// Initialize sets only ReturnPeriod. The other four fields stay 0.0 until assigned.
		/// </summary>
		public struct SummaryQ
		{
			public int ReturnPeriod;
			public double WC;
			public double i;
			public double A;
			public double Q;
		}
		/// <summary>
		/// Seven entries, one for each return period that Initialize writes.
		/// </summary>
		public static Module1.SummaryQ[] MySummaryQ = ArraysHelper.InitializeArray<Module1.SummaryQ>(7);
		/// <summary>
		/// These arrays and SummaryCValue start null and are not allocated in this file.
		/// </summary>
		public static double[] PTC = null;
		public static double[] PLEnd = null;
		public static double[] PUEnd = null;
		public static double[] PLC1 = null;
		public static double[] PLC2 = null;
		public static double[] PUC1 = null;
		public static double[] PUC2 = null;
		public static int[] SummaryCValue = null;
		/// <summary>
		/// Like IsWriting, it starts at 0, which equals Yes. It only reads as No after Initialize's
		/// last step.
		/// </summary>
		public static int IsOpen = 0;
		/// <summary>
		/// Writes the current date and time into the main form and fills every lookup table by
		/// fixed index. Needs frmMain.DefInstance to be usable, and needs Ground and Equ elements
		/// that already have their arrays. Calling it again rewrites the same values and resets
		/// CulvertIndex, IsWriting and IsOpen.
		/// </summary>
		internal static void Initialize()
		{
			// In a .NET custom format, "/" is replaced by the current culture's date separator, so
			// the text follows the machine's culture, not always slashes.
			frmMain.DefInstance.txtDate.Text = DateTime.Today.ToString("MM/dd/yyyy");
			frmMain.DefInstance.lblTime.Text = DateTimeHelper.ToString(DateTimeHelper.Time);
			// Row layout: rows 0 and 1 are single surfaces with slope "NA". Rows 2 to 19 come in
			// groups of three (Flat, Average, Steep) for six land types. So row = 2 + 3 × group +
			// slope position; Cultivated Land (group 3) Average (position 1) gives 2 + 9 + 1 = 12.
			Module1.Ground[0].Slope = "NA";
			Module1.Ground[0].Surface = "Asphaltic";
			// Every row uses the same seven return periods in the same order: 2, 5, 10, 25, 50,
			// 100, 500.
			Module1.Ground[0].ReturnPeriod[0] = 2;
			Module1.Ground[0].ReturnPeriod[1] = 5;
			Module1.Ground[0].ReturnPeriod[2] = 10;
			Module1.Ground[0].ReturnPeriod[3] = 25;
			Module1.Ground[0].ReturnPeriod[4] = 50;
			Module1.Ground[0].ReturnPeriod[5] = 100;
			Module1.Ground[0].ReturnPeriod[6] = 500;
			// A coefficient is read from the same index as its return period. For example, the
			// 25-year value is at index 3, which is 0.86 here and 0.4 in row 2. In every row the
			// values rise from index 0 to index 6.
			Module1.Ground[0].RunoffCoeff[0] = 0.73;
			Module1.Ground[0].RunoffCoeff[1] = 0.77;
			Module1.Ground[0].RunoffCoeff[2] = 0.81;
			Module1.Ground[0].RunoffCoeff[3] = 0.86;
			Module1.Ground[0].RunoffCoeff[4] = 0.9;
			Module1.Ground[0].RunoffCoeff[5] = 0.95;
			Module1.Ground[0].RunoffCoeff[6] = 1.0;
			// Row 1 follows the same pattern as row 0, with slightly higher values at each period
			// except 500, where both reach 1.0.
			Module1.Ground[1].Slope = "NA";
			Module1.Ground[1].Surface = "Concrete/Roof";
			Module1.Ground[1].ReturnPeriod[0] = 2;
			Module1.Ground[1].ReturnPeriod[1] = 5;
			Module1.Ground[1].ReturnPeriod[2] = 10;
			Module1.Ground[1].ReturnPeriod[3] = 25;
			Module1.Ground[1].ReturnPeriod[4] = 50;
			Module1.Ground[1].ReturnPeriod[5] = 100;
			Module1.Ground[1].ReturnPeriod[6] = 500;
			Module1.Ground[1].RunoffCoeff[0] = 0.75;
			Module1.Ground[1].RunoffCoeff[1] = 0.8;
			Module1.Ground[1].RunoffCoeff[2] = 0.83;
			Module1.Ground[1].RunoffCoeff[3] = 0.88;
			Module1.Ground[1].RunoffCoeff[4] = 0.92;
			Module1.Ground[1].RunoffCoeff[5] = 0.97;
			Module1.Ground[1].RunoffCoeff[6] = 1.0;
			// Rows 2 to 4 have the same surface text and differ only in the slope band named after
			// the dash.
			Module1.Ground[2].Slope = "Flat";
			Module1.Ground[2].Surface = "Grass Areas (< 50%)-Flat 0~2%";
			Module1.Ground[2].ReturnPeriod[0] = 2;
			Module1.Ground[2].ReturnPeriod[1] = 5;
			Module1.Ground[2].ReturnPeriod[2] = 10;
			Module1.Ground[2].ReturnPeriod[3] = 25;
			Module1.Ground[2].ReturnPeriod[4] = 50;
			Module1.Ground[2].ReturnPeriod[5] = 100;
			Module1.Ground[2].ReturnPeriod[6] = 500;
			Module1.Ground[2].RunoffCoeff[0] = 0.32;
			Module1.Ground[2].RunoffCoeff[1] = 0.34;
			Module1.Ground[2].RunoffCoeff[2] = 0.37;
			Module1.Ground[2].RunoffCoeff[3] = 0.4;
			Module1.Ground[2].RunoffCoeff[4] = 0.44;
			Module1.Ground[2].RunoffCoeff[5] = 0.47;
			Module1.Ground[2].RunoffCoeff[6] = 0.58;
			Module1.Ground[3].Slope = "Average";
			Module1.Ground[3].Surface = "Grass Areas (< 50%)-Average 2~7%";
			Module1.Ground[3].ReturnPeriod[0] = 2;
			Module1.Ground[3].ReturnPeriod[1] = 5;
			Module1.Ground[3].ReturnPeriod[2] = 10;
			Module1.Ground[3].ReturnPeriod[3] = 25;
			Module1.Ground[3].ReturnPeriod[4] = 50;
			Module1.Ground[3].ReturnPeriod[5] = 100;
			Module1.Ground[3].ReturnPeriod[6] = 500;
			Module1.Ground[3].RunoffCoeff[0] = 0.37;
			Module1.Ground[3].RunoffCoeff[1] = 0.4;
			Module1.Ground[3].RunoffCoeff[2] = 0.43;
			Module1.Ground[3].RunoffCoeff[3] = 0.46;
			Module1.Ground[3].RunoffCoeff[4] = 0.49;
			Module1.Ground[3].RunoffCoeff[5] = 0.53;
			Module1.Ground[3].RunoffCoeff[6] = 0.61;
			Module1.Ground[4].Slope = "Steep";
			Module1.Ground[4].Surface = "Grass Areas (< 50%)-Steep Over 7%";
			Module1.Ground[4].ReturnPeriod[0] = 2;
			Module1.Ground[4].ReturnPeriod[1] = 5;
			Module1.Ground[4].ReturnPeriod[2] = 10;
			Module1.Ground[4].ReturnPeriod[3] = 25;
			Module1.Ground[4].ReturnPeriod[4] = 50;
			Module1.Ground[4].ReturnPeriod[5] = 100;
			Module1.Ground[4].ReturnPeriod[6] = 500;
			Module1.Ground[4].RunoffCoeff[0] = 0.4;
			Module1.Ground[4].RunoffCoeff[1] = 0.43;
			Module1.Ground[4].RunoffCoeff[2] = 0.45;
			Module1.Ground[4].RunoffCoeff[3] = 0.49;
			Module1.Ground[4].RunoffCoeff[4] = 0.52;
			Module1.Ground[4].RunoffCoeff[5] = 0.55;
			Module1.Ground[4].RunoffCoeff[6] = 0.62;
			Module1.Ground[5].Slope = "Flat";
			Module1.Ground[5].Surface = "Grass Areas (50~75%)-Flat 0~2%";
			Module1.Ground[5].ReturnPeriod[0] = 2;
			Module1.Ground[5].ReturnPeriod[1] = 5;
			Module1.Ground[5].ReturnPeriod[2] = 10;
			Module1.Ground[5].ReturnPeriod[3] = 25;
			Module1.Ground[5].ReturnPeriod[4] = 50;
			Module1.Ground[5].ReturnPeriod[5] = 100;
			Module1.Ground[5].ReturnPeriod[6] = 500;
			Module1.Ground[5].RunoffCoeff[0] = 0.25;
			Module1.Ground[5].RunoffCoeff[1] = 0.28;
			Module1.Ground[5].RunoffCoeff[2] = 0.3;
			Module1.Ground[5].RunoffCoeff[3] = 0.34;
			Module1.Ground[5].RunoffCoeff[4] = 0.37;
			Module1.Ground[5].RunoffCoeff[5] = 0.41;
			Module1.Ground[5].RunoffCoeff[6] = 0.53;
			Module1.Ground[6].Slope = "Average";
			Module1.Ground[6].Surface = "Grass Areas (50~75%)-Average 2~7%";
			Module1.Ground[6].ReturnPeriod[0] = 2;
			Module1.Ground[6].ReturnPeriod[1] = 5;
			Module1.Ground[6].ReturnPeriod[2] = 10;
			Module1.Ground[6].ReturnPeriod[3] = 25;
			Module1.Ground[6].ReturnPeriod[4] = 50;
			Module1.Ground[6].ReturnPeriod[5] = 100;
			Module1.Ground[6].ReturnPeriod[6] = 500;
			Module1.Ground[6].RunoffCoeff[0] = 0.33;
			Module1.Ground[6].RunoffCoeff[1] = 0.36;
			Module1.Ground[6].RunoffCoeff[2] = 0.38;
			Module1.Ground[6].RunoffCoeff[3] = 0.42;
			Module1.Ground[6].RunoffCoeff[4] = 0.45;
			Module1.Ground[6].RunoffCoeff[5] = 0.49;
			Module1.Ground[6].RunoffCoeff[6] = 0.58;
			Module1.Ground[7].Slope = "Steep";
			Module1.Ground[7].Surface = "Grass Areas (50~75%)-Steep over 7%";
			Module1.Ground[7].ReturnPeriod[0] = 2;
			Module1.Ground[7].ReturnPeriod[1] = 5;
			Module1.Ground[7].ReturnPeriod[2] = 10;
			Module1.Ground[7].ReturnPeriod[3] = 25;
			Module1.Ground[7].ReturnPeriod[4] = 50;
			Module1.Ground[7].ReturnPeriod[5] = 100;
			Module1.Ground[7].ReturnPeriod[6] = 500;
			Module1.Ground[7].RunoffCoeff[0] = 0.37;
			Module1.Ground[7].RunoffCoeff[1] = 0.4;
			Module1.Ground[7].RunoffCoeff[2] = 0.42;
			Module1.Ground[7].RunoffCoeff[3] = 0.46;
			Module1.Ground[7].RunoffCoeff[4] = 0.49;
			Module1.Ground[7].RunoffCoeff[5] = 0.53;
			Module1.Ground[7].RunoffCoeff[6] = 0.6;
			Module1.Ground[8].Slope = "Flat";
			Module1.Ground[8].Surface = "Grass Areas (> 75%)-Flat 0~2%";
			Module1.Ground[8].ReturnPeriod[0] = 2;
			Module1.Ground[8].ReturnPeriod[1] = 5;
			Module1.Ground[8].ReturnPeriod[2] = 10;
			Module1.Ground[8].ReturnPeriod[3] = 25;
			Module1.Ground[8].ReturnPeriod[4] = 50;
			Module1.Ground[8].ReturnPeriod[5] = 100;
			Module1.Ground[8].ReturnPeriod[6] = 500;
			Module1.Ground[8].RunoffCoeff[0] = 0.21;
			Module1.Ground[8].RunoffCoeff[1] = 0.23;
			Module1.Ground[8].RunoffCoeff[2] = 0.25;
			Module1.Ground[8].RunoffCoeff[3] = 0.29;
			Module1.Ground[8].RunoffCoeff[4] = 0.32;
			Module1.Ground[8].RunoffCoeff[5] = 0.36;
			Module1.Ground[8].RunoffCoeff[6] = 0.49;
			Module1.Ground[9].Slope = "Average";
			Module1.Ground[9].Surface = "Grass Areas (> 75%)-Average 2~7%";
			Module1.Ground[9].ReturnPeriod[0] = 2;
			Module1.Ground[9].ReturnPeriod[1] = 5;
			Module1.Ground[9].ReturnPeriod[2] = 10;
			Module1.Ground[9].ReturnPeriod[3] = 25;
			Module1.Ground[9].ReturnPeriod[4] = 50;
			Module1.Ground[9].ReturnPeriod[5] = 100;
			Module1.Ground[9].ReturnPeriod[6] = 500;
			Module1.Ground[9].RunoffCoeff[0] = 0.29;
			Module1.Ground[9].RunoffCoeff[1] = 0.32;
			Module1.Ground[9].RunoffCoeff[2] = 0.35;
			Module1.Ground[9].RunoffCoeff[3] = 0.39;
			Module1.Ground[9].RunoffCoeff[4] = 0.42;
			Module1.Ground[9].RunoffCoeff[5] = 0.46;
			Module1.Ground[9].RunoffCoeff[6] = 0.56;
			Module1.Ground[10].Slope = "Steep";
			Module1.Ground[10].Surface = "Grass Areas (> 75%)-Steep over 7%";
			Module1.Ground[10].ReturnPeriod[0] = 2;
			Module1.Ground[10].ReturnPeriod[1] = 5;
			Module1.Ground[10].ReturnPeriod[2] = 10;
			Module1.Ground[10].ReturnPeriod[3] = 25;
			Module1.Ground[10].ReturnPeriod[4] = 50;
			Module1.Ground[10].ReturnPeriod[5] = 100;
			Module1.Ground[10].ReturnPeriod[6] = 500;
			Module1.Ground[10].RunoffCoeff[0] = 0.34;
			Module1.Ground[10].RunoffCoeff[1] = 0.37;
			Module1.Ground[10].RunoffCoeff[2] = 0.4;
			Module1.Ground[10].RunoffCoeff[3] = 0.44;
			Module1.Ground[10].RunoffCoeff[4] = 0.47;
			Module1.Ground[10].RunoffCoeff[5] = 0.51;
			Module1.Ground[10].RunoffCoeff[6] = 0.58;
			Module1.Ground[11].Slope = "Flat";
			Module1.Ground[11].Surface = "Cultivated Land-Flat 0~2%";
			Module1.Ground[11].ReturnPeriod[0] = 2;
			Module1.Ground[11].ReturnPeriod[1] = 5;
			Module1.Ground[11].ReturnPeriod[2] = 10;
			Module1.Ground[11].ReturnPeriod[3] = 25;
			Module1.Ground[11].ReturnPeriod[4] = 50;
			Module1.Ground[11].ReturnPeriod[5] = 100;
			Module1.Ground[11].ReturnPeriod[6] = 500;
			Module1.Ground[11].RunoffCoeff[0] = 0.31;
			Module1.Ground[11].RunoffCoeff[1] = 0.34;
			Module1.Ground[11].RunoffCoeff[2] = 0.36;
			Module1.Ground[11].RunoffCoeff[3] = 0.4;
			Module1.Ground[11].RunoffCoeff[4] = 0.43;
			Module1.Ground[11].RunoffCoeff[5] = 0.47;
			Module1.Ground[11].RunoffCoeff[6] = 0.57;
			Module1.Ground[12].Slope = "Average";
			Module1.Ground[12].Surface = "Cultivated Land-Average 2~7%";
			Module1.Ground[12].ReturnPeriod[0] = 2;
			Module1.Ground[12].ReturnPeriod[1] = 5;
			Module1.Ground[12].ReturnPeriod[2] = 10;
			Module1.Ground[12].ReturnPeriod[3] = 25;
			Module1.Ground[12].ReturnPeriod[4] = 50;
			Module1.Ground[12].ReturnPeriod[5] = 100;
			Module1.Ground[12].ReturnPeriod[6] = 500;
			Module1.Ground[12].RunoffCoeff[0] = 0.35;
			Module1.Ground[12].RunoffCoeff[1] = 0.38;
			Module1.Ground[12].RunoffCoeff[2] = 0.41;
			Module1.Ground[12].RunoffCoeff[3] = 0.44;
			Module1.Ground[12].RunoffCoeff[4] = 0.48;
			Module1.Ground[12].RunoffCoeff[5] = 0.51;
			Module1.Ground[12].RunoffCoeff[6] = 0.6;
			Module1.Ground[13].Slope = "Steep";
			Module1.Ground[13].Surface = "Cultivated Land-Steep over 7%";
			Module1.Ground[13].ReturnPeriod[0] = 2;
			Module1.Ground[13].ReturnPeriod[1] = 5;
			Module1.Ground[13].ReturnPeriod[2] = 10;
			Module1.Ground[13].ReturnPeriod[3] = 25;
			Module1.Ground[13].ReturnPeriod[4] = 50;
			Module1.Ground[13].ReturnPeriod[5] = 100;
			Module1.Ground[13].ReturnPeriod[6] = 500;
			Module1.Ground[13].RunoffCoeff[0] = 0.39;
			Module1.Ground[13].RunoffCoeff[1] = 0.42;
			Module1.Ground[13].RunoffCoeff[2] = 0.44;
			Module1.Ground[13].RunoffCoeff[3] = 0.48;
			Module1.Ground[13].RunoffCoeff[4] = 0.51;
			Module1.Ground[13].RunoffCoeff[5] = 0.54;
			Module1.Ground[13].RunoffCoeff[6] = 0.61;
			// Rows 14 to 16 hold the same numbers as rows 5 to 7, but they are separate arrays, so
			// editing one row does not change the other.
			Module1.Ground[14].Slope = "Flat";
			Module1.Ground[14].Surface = "Pasture/Range-Flat 0~2%";
			Module1.Ground[14].ReturnPeriod[0] = 2;
			Module1.Ground[14].ReturnPeriod[1] = 5;
			Module1.Ground[14].ReturnPeriod[2] = 10;
			Module1.Ground[14].ReturnPeriod[3] = 25;
			Module1.Ground[14].ReturnPeriod[4] = 50;
			Module1.Ground[14].ReturnPeriod[5] = 100;
			Module1.Ground[14].ReturnPeriod[6] = 500;
			Module1.Ground[14].RunoffCoeff[0] = 0.25;
			Module1.Ground[14].RunoffCoeff[1] = 0.28;
			Module1.Ground[14].RunoffCoeff[2] = 0.3;
			Module1.Ground[14].RunoffCoeff[3] = 0.34;
			Module1.Ground[14].RunoffCoeff[4] = 0.37;
			Module1.Ground[14].RunoffCoeff[5] = 0.41;
			Module1.Ground[14].RunoffCoeff[6] = 0.53;
			Module1.Ground[15].Slope = "Average";
			Module1.Ground[15].Surface = "Pasture/Range-Average 2~7%";
			Module1.Ground[15].ReturnPeriod[0] = 2;
			Module1.Ground[15].ReturnPeriod[1] = 5;
			Module1.Ground[15].ReturnPeriod[2] = 10;
			Module1.Ground[15].ReturnPeriod[3] = 25;
			Module1.Ground[15].ReturnPeriod[4] = 50;
			Module1.Ground[15].ReturnPeriod[5] = 100;
			Module1.Ground[15].ReturnPeriod[6] = 500;
			Module1.Ground[15].RunoffCoeff[0] = 0.33;
			Module1.Ground[15].RunoffCoeff[1] = 0.36;
			Module1.Ground[15].RunoffCoeff[2] = 0.38;
			Module1.Ground[15].RunoffCoeff[3] = 0.42;
			Module1.Ground[15].RunoffCoeff[4] = 0.45;
			Module1.Ground[15].RunoffCoeff[5] = 0.49;
			Module1.Ground[15].RunoffCoeff[6] = 0.58;
			Module1.Ground[16].Slope = "Steep";
			Module1.Ground[16].Surface = "Pasture/Range-Steep over 7%";
			Module1.Ground[16].ReturnPeriod[0] = 2;
			Module1.Ground[16].ReturnPeriod[1] = 5;
			Module1.Ground[16].ReturnPeriod[2] = 10;
			Module1.Ground[16].ReturnPeriod[3] = 25;
			Module1.Ground[16].ReturnPeriod[4] = 50;
			Module1.Ground[16].ReturnPeriod[5] = 100;
			Module1.Ground[16].ReturnPeriod[6] = 500;
			Module1.Ground[16].RunoffCoeff[0] = 0.37;
			Module1.Ground[16].RunoffCoeff[1] = 0.4;
			Module1.Ground[16].RunoffCoeff[2] = 0.42;
			Module1.Ground[16].RunoffCoeff[3] = 0.46;
			Module1.Ground[16].RunoffCoeff[4] = 0.49;
			Module1.Ground[16].RunoffCoeff[5] = 0.53;
			Module1.Ground[16].RunoffCoeff[6] = 0.6;
			Module1.Ground[17].Slope = "Flat";
			Module1.Ground[17].Surface = "Forest/Woodlands-Flat 0~2%";
			Module1.Ground[17].ReturnPeriod[0] = 2;
			Module1.Ground[17].ReturnPeriod[1] = 5;
			Module1.Ground[17].ReturnPeriod[2] = 10;
			Module1.Ground[17].ReturnPeriod[3] = 25;
			Module1.Ground[17].ReturnPeriod[4] = 50;
			Module1.Ground[17].ReturnPeriod[5] = 100;
			Module1.Ground[17].ReturnPeriod[6] = 500;
			Module1.Ground[17].RunoffCoeff[0] = 0.22;
			Module1.Ground[17].RunoffCoeff[1] = 0.25;
			Module1.Ground[17].RunoffCoeff[2] = 0.28;
			Module1.Ground[17].RunoffCoeff[3] = 0.31;
			Module1.Ground[17].RunoffCoeff[4] = 0.35;
			Module1.Ground[17].RunoffCoeff[5] = 0.39;
			Module1.Ground[17].RunoffCoeff[6] = 0.48;
			Module1.Ground[18].Slope = "Average";
			Module1.Ground[18].Surface = "Forest/Woodlands-Average 2~7%";
			Module1.Ground[18].ReturnPeriod[0] = 2;
			Module1.Ground[18].ReturnPeriod[1] = 5;
			Module1.Ground[18].ReturnPeriod[2] = 10;
			Module1.Ground[18].ReturnPeriod[3] = 25;
			Module1.Ground[18].ReturnPeriod[4] = 50;
			Module1.Ground[18].ReturnPeriod[5] = 100;
			Module1.Ground[18].ReturnPeriod[6] = 500;
			Module1.Ground[18].RunoffCoeff[0] = 0.31;
			Module1.Ground[18].RunoffCoeff[1] = 0.34;
			Module1.Ground[18].RunoffCoeff[2] = 0.36;
			Module1.Ground[18].RunoffCoeff[3] = 0.4;
			Module1.Ground[18].RunoffCoeff[4] = 0.43;
			Module1.Ground[18].RunoffCoeff[5] = 0.47;
			Module1.Ground[18].RunoffCoeff[6] = 0.56;
			Module1.Ground[19].Slope = "Steep";
			Module1.Ground[19].Surface = "Forest/Woodlands-Steep over 7%";
			Module1.Ground[19].ReturnPeriod[0] = 2;
			Module1.Ground[19].ReturnPeriod[1] = 5;
			Module1.Ground[19].ReturnPeriod[2] = 10;
			Module1.Ground[19].ReturnPeriod[3] = 25;
			Module1.Ground[19].ReturnPeriod[4] = 50;
			Module1.Ground[19].ReturnPeriod[5] = 100;
			Module1.Ground[19].ReturnPeriod[6] = 500;
			Module1.Ground[19].RunoffCoeff[0] = 0.35;
			Module1.Ground[19].RunoffCoeff[1] = 0.39;
			Module1.Ground[19].RunoffCoeff[2] = 0.41;
			Module1.Ground[19].RunoffCoeff[3] = 0.45;
			Module1.Ground[19].RunoffCoeff[4] = 0.48;
			Module1.Ground[19].RunoffCoeff[5] = 0.52;
			Module1.Ground[19].RunoffCoeff[6] = 0.58;
			// Each unit name ends with a letter in parentheses, and index k lines up with
			// ConversionFactor[k].
			Module1.AreaUnit[0] = "acres (a)";
			Module1.AreaUnit[1] = "hectares (h)";
			Module1.AreaUnit[2] = "ft*ft (f)";
			Module1.AreaUnit[3] = "m*m (m)";
			// Multiplying an area by its factor gives acres, so acres use 1.0. The m*m factor is
			// the hectare factor divided by 10,000: 2 hectares * 2.4710 = 4.942 acres, and 5,000
			// m*m * 0.000247104 = 1.2355 acres. For ft*ft, 43,560 * 2.2957E-05 = 1 acre.
			Module1.ConversionFactor[0] = 1.0;
			Module1.ConversionFactor[1] = 2.4710436922532533;
			Module1.ConversionFactor[2] = 2.295684113865932E-05;
			Module1.ConversionFactor[3] = 0.00024710436922532533;
			Module1.LengthUnit[0] = "ft";
			Module1.LengthUnit[1] = "m";
			Module1.LengthConversionFactor[0] = 1.0;
			// Formatting to "0.0000" and parsing back rounds the factor to 3.2808. So 10 m ×
			// 3.2808 gives 32.808 in the unit whose factor is 1.0 (ft).
			Module1.LengthConversionFactor[1] = double.Parse(StringsHelper.Format(3.280839895013123, "0.0000"));
			// Three zone letters at indexes 0 to 2.
			Module1.Zone[0] = "A";
			Module1.Zone[1] = "B";
			Module1.Zone[2] = "C";
			// Each set uses the same nine durations in ascending order: 5, 10, 15, 30, 60, 120,
			// 180, 360 and 1440. A lookup that walks up the Duration array finds them in that
			// order, and slots 9 and 10 hold 0.0.
			Module1.Equ[0].Duration[0] = 5.0;
			Module1.Equ[0].C1[0] = 3.76;
			Module1.Equ[0].C2[0] = 1.31;
			Module1.Equ[0].Duration[1] = 10.0;
			Module1.Equ[0].C1[1] = 2.84;
			Module1.Equ[0].C2[1] = 1.08;
			Module1.Equ[0].Duration[2] = 15.0;
			Module1.Equ[0].C1[2] = 2.33;
			Module1.Equ[0].C2[2] = 0.92;
			Module1.Equ[0].Duration[3] = 30.0;
			Module1.Equ[0].C1[3] = 1.58;
			Module1.Equ[0].C2[3] = 0.71;
			Module1.Equ[0].Duration[4] = 60.0;
			Module1.Equ[0].C1[4] = 0.87;
			Module1.Equ[0].C2[4] = 0.51;
			Module1.Equ[0].Duration[5] = 120.0;
			Module1.Equ[0].C1[5] = 0.63;
			Module1.Equ[0].C2[5] = 0.21;
			Module1.Equ[0].Duration[6] = 180.0;
			Module1.Equ[0].C1[6] = 0.3;
			Module1.Equ[0].C2[6] = 0.18;
			Module1.Equ[0].Duration[7] = 360.0;
			Module1.Equ[0].C1[7] = 0.2;
			Module1.Equ[0].C2[7] = 0.095;
			Module1.Equ[0].Duration[8] = 1440.0;
			Module1.Equ[0].C1[8] = 0.08;
			Module1.Equ[0].C2[8] = 0.03;
			// The second set repeats the durations with its own C1 and C2 values.
			Module1.Equ[1].Duration[0] = 5.0;
			Module1.Equ[1].C1[0] = 4.02;
			Module1.Equ[1].C2[0] = 1.35;
			Module1.Equ[1].Duration[1] = 10.0;
			Module1.Equ[1].C1[1] = 3.29;
			Module1.Equ[1].C2[1] = 1.12;
			Module1.Equ[1].Duration[2] = 15.0;
			Module1.Equ[1].C1[2] = 2.73;
			Module1.Equ[1].C2[2] = 0.96;
			Module1.Equ[1].Duration[3] = 30.0;
			Module1.Equ[1].C1[3] = 1.86;
			Module1.Equ[1].C2[3] = 0.71;
			Module1.Equ[1].Duration[4] = 60.0;
			Module1.Equ[1].C1[4] = 1.1;
			Module1.Equ[1].C2[4] = 0.51;
			Module1.Equ[1].Duration[5] = 120.0;
			Module1.Equ[1].C1[5] = 0.78;
			Module1.Equ[1].C2[5] = 0.24;
			Module1.Equ[1].Duration[6] = 180.0;
			Module1.Equ[1].C1[6] = 0.47;
			Module1.Equ[1].C2[6] = 0.19;
			Module1.Equ[1].Duration[7] = 360.0;
			Module1.Equ[1].C1[7] = 0.27;
			Module1.Equ[1].C2[7] = 0.1;
			Module1.Equ[1].Duration[8] = 1440.0;
			Module1.Equ[1].C1[8] = 0.1;
			Module1.Equ[1].C2[8] = 0.03;
			// The third set follows the same layout again.
			Module1.Equ[2].Duration[0] = 5.0;
			Module1.Equ[2].C1[0] = 4.35;
			Module1.Equ[2].C2[0] = 1.29;
			Module1.Equ[2].Duration[1] = 10.0;
			Module1.Equ[2].C1[1] = 3.56;
			Module1.Equ[2].C2[1] = 1.12;
			Module1.Equ[2].Duration[2] = 15.0;
			Module1.Equ[2].C1[2] = 3.01;
			Module1.Equ[2].C2[2] = 0.95;
			Module1.Equ[2].Duration[3] = 30.0;
			Module1.Equ[2].C1[3] = 2.08;
			Module1.Equ[2].C2[3] = 0.75;
			Module1.Equ[2].Duration[4] = 60.0;
			Module1.Equ[2].C1[4] = 1.38;
			Module1.Equ[2].C2[4] = 0.51;
			Module1.Equ[2].Duration[5] = 120.0;
			Module1.Equ[2].C1[5] = 0.64;
			Module1.Equ[2].C2[5] = 0.32;
			Module1.Equ[2].Duration[6] = 180.0;
			Module1.Equ[2].C1[6] = 0.65;
			Module1.Equ[2].C2[6] = 0.18;
			Module1.Equ[2].Duration[7] = 360.0;
			Module1.Equ[2].C1[7] = 0.33;
			Module1.Equ[2].C2[7] = 0.12;
			Module1.Equ[2].Duration[8] = 1440.0;
			Module1.Equ[2].C1[8] = 0.13;
			Module1.Equ[2].C2[8] = 0.03;
			// All seven slots get a description, at indexes 0 to 6.
			Module1.TCFactorList[0] = "natural basins with well defined channels";
			Module1.TCFactorList[1] = "overland flow on bare earth";
			Module1.TCFactorList[2] = "mowed grass roadside channels";
			Module1.TCFactorList[3] = "overland flow, grassed surface";
			Module1.TCFactorList[4] = "overland flow, concrete or asphalt surface";
			Module1.TCFactorList[5] = "concrete channel";
			Module1.TCFactorList[6] = "cultivated farmland";
			// Replaces the field's initial value of 1.
			Module1.CulvertIndex = -111;
			// Uses the No constant (-1), not 0, because 0 equals Yes.
			Module1.IsWriting = Module1.No;
			// The eight entries chain downward: each entry's XL equals the next entry's XR, from
			// 4890 down to 3120, and XR is larger than XL in every entry.
			Module1.ZoneAB[0].XR = 4890f;
			Module1.ZoneAB[0].XL = 4680f;
			Module1.ZoneAB[0].A = -1.5;
			Module1.ZoneAB[0].b = 7560.0;
			Module1.ZoneAB[1].XR = 4680f;
			Module1.ZoneAB[1].XL = 4590f;
			Module1.ZoneAB[1].A = -4.33;
			Module1.ZoneAB[1].b = 20820.0;
			Module1.ZoneAB[2].XR = 4590f;
			Module1.ZoneAB[2].XL = 4200f;
			Module1.ZoneAB[2].A = -2.12;
			Module1.ZoneAB[2].b = 10640.0;
			Module1.ZoneAB[3].XR = 4200f;
			Module1.ZoneAB[3].XL = 3660f;
			Module1.ZoneAB[3].A = -2.19;
			Module1.ZoneAB[3].b = 10972.0;
			Module1.ZoneAB[4].XR = 3660f;
			Module1.ZoneAB[4].XL = 3420f;
			Module1.ZoneAB[4].A = -2.88;
			Module1.ZoneAB[4].b = 13463.0;
			Module1.ZoneAB[5].XR = 3420f;
			Module1.ZoneAB[5].XL = 3300f;
			Module1.ZoneAB[5].A = -4.25;
			Module1.ZoneAB[5].b = 18165.0;
			Module1.ZoneAB[6].XR = 3300f;
			Module1.ZoneAB[6].XL = 3225f;
			Module1.ZoneAB[6].A = -8.0;
			Module1.ZoneAB[6].b = 30540.0;
			Module1.ZoneAB[7].XR = 3225f;
			Module1.ZoneAB[7].XL = 3120f;
			Module1.ZoneAB[7].A = -5.86;
			Module1.ZoneAB[7].b = 23629.0;
			// Chained the same way: each XL equals the next XR, from 9750 down to 7410, with XR
			// larger than XL in every entry.
			Module1.ZoneBC[0].XR = 9750f;
			Module1.ZoneBC[0].XL = 8910f;
			Module1.ZoneBC[0].A = -0.86;
			Module1.ZoneBC[0].b = 9392.0;
			Module1.ZoneBC[1].XR = 8910f;
			Module1.ZoneBC[1].XL = 8310f;
			Module1.ZoneBC[1].A = -1.03;
			Module1.ZoneBC[1].b = 10888.0;
			Module1.ZoneBC[2].XR = 8310f;
			Module1.ZoneBC[2].XL = 8055f;
			Module1.ZoneBC[2].A = -1.47;
			Module1.ZoneBC[2].b = 14591.0;
			Module1.ZoneBC[3].XR = 8055f;
			Module1.ZoneBC[3].XL = 7830f;
			Module1.ZoneBC[3].A = -1.93;
			Module1.ZoneBC[3].b = 18318.0;
			Module1.ZoneBC[4].XR = 7830f;
			Module1.ZoneBC[4].XL = 7650f;
			Module1.ZoneBC[4].A = -3.5;
			Module1.ZoneBC[4].b = 30585.0;
			Module1.ZoneBC[5].XR = 7650f;
			Module1.ZoneBC[5].XL = 7605f;
			Module1.ZoneBC[5].A = -8.33;
			Module1.ZoneBC[5].b = 67560.0;
			Module1.ZoneBC[6].XR = 7605f;
			Module1.ZoneBC[6].XL = 7545f;
			Module1.ZoneBC[6].A = -9.75;
			Module1.ZoneBC[6].b = 78334.0;
			Module1.ZoneBC[7].XR = 7545f;
			Module1.ZoneBC[7].XL = 7410f;
			Module1.ZoneBC[7].A = -4.44;
			Module1.ZoneBC[7].b = 38303.0;
			// Uses the same seven return periods in the same order as the Ground rows, so
			// MySummaryQ[k] lines up with column k of any RunoffCoeff array.
			Module1.MySummaryQ[0].ReturnPeriod = 2;
			Module1.MySummaryQ[1].ReturnPeriod = 5;
			Module1.MySummaryQ[2].ReturnPeriod = 10;
			Module1.MySummaryQ[3].ReturnPeriod = 25;
			Module1.MySummaryQ[4].ReturnPeriod = 50;
			Module1.MySummaryQ[5].ReturnPeriod = 100;
			Module1.MySummaryQ[6].ReturnPeriod = 500;
			// Set last, so IsOpen reads as No only once every table above has been filled.
			Module1.IsOpen = Module1.No;
		}
	}
}
