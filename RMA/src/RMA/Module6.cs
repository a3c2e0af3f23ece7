/*
 * Turns one culvert's stored results, or every culvert's, into four outputs: character-cell
 * drawing on the report form, printed pages, the display board form and plain text files. The
 * routines read shared state in Module1 (the project block, PjtCulvert with its lots and intensity
 * data, and the summary arrays) and format lengths and areas through Module4. Print2Screen draws
 * the first screen and, when the lot list overflows it, calls DetDisplayInfo to fill
 * Module1.ToDisplay with later pages naming Print2ScreenMT12 or Print2ScreenLast. Printed and file
 * reports run Module7.FindSummaryI, then FindSummaryGround, then FindSummaryWC only when
 * SummaryCValue is not negative, before reading MySummaryQ.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Support = Microsoft.VisualBasic.Compatibility.VB6.Support;
using Strings = Microsoft.VisualBasic.Strings;
using VB = Microsoft.VisualBasic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;
using Microsoft.VisualBasic.Compatibility.VB6;
using Zenletia.VB6.Gui;
using Zenletia.VB6.Utils;
using Zenletia.VB6;

namespace RMA
{
    /// <summary>
    /// The module keeps no fields of its own. Its routines pass data only through their parameters
    /// and Module1's shared fields, such as ToDisplay and the screen flags ScreenPage, MorePage,
    /// ThisCulvertDone and LotEQ12. The report form and the display board are reached through their
    /// DefInstance properties, and the printer through PrinterHelper.Printer. So two routines
    /// called one after the other draw on the same form or printer, and they write the same shared
    /// fields.
    /// </summary>
    static internal class Module6
    {
        /// <summary>
        /// Draws the first report screen for culvert index: project block, intensity inputs, up to
        /// 12 lots and, when no more than 11 lots are listed, the totals and Q. CountIndex is the
        /// number of lots to list. CulvertLot must hold at least the lots that are read, which is no
        /// more than 12.
        /// </summary>
        internal static void Print2Screen(int index, int CountIndex)
        {
            // Holds the text that Module4.DisplayLength returns for one length at a time. It is
            // overwritten for the remote-point elevation and again for the inlet elevation, each
            // just before that value is printed, so each value must be printed before the next
            // call replaces it.
            string tmpLenIntervalStr = string.Empty;
            // All drawing goes to the form's default instance. Nothing in this method clears that
            // instance first, so new text lands on top of whatever it already shows.
            // Print2ScreenMT12 and Print2ScreenLast draw on the same instance, so the three
            // routines share one surface.
            frmReport tmpForm = frmReport.DefInstance;
            // Character scale mode and the fixed-width Courier New font keep the padded values in
            // columns. The X values 2, 25, 30 and 52 below mark the label, area, value and C
            // columns.
            UpgradeStubs.VB_Control.setScaleMode(tmpForm, UpgradeStubs.VBRUN_ScaleModeConstants.getvbCharacters());
            tmpForm.Font = new System.Drawing.Font("COURIER NEW", 9.0f);
            // tmpX stays at 2 as the left margin throughout. Rows advance by 0.7 inside a block
            // and by 2.0 between blocks.
            double tmpX= 2.0;
            // tmpy counts character rows from the top of the form and is only increased in this
            // method, never reset. Starting at 0 and adding 1 puts the title on row 1. Every later
            // row is found by adding 0.7 or 2.0 to it.
            double tmpy= 0.0;
            tmpy =  tmpy + 1;
            // A position in character cells is turned into pixels by way of twips. One VB6
            // character cell is 120 twips wide and 240 twips high, so column 2 becomes 240 twips
            // and row 1 becomes 240 twips. Support then converts these to pixels for the current
            // display.
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120));
            ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // The title is the only text drawn at 9 points. The size drops to 8 right after it and
            // stays there for the rest of this screen, because every later font change only
            // switches bold on or off.
            ControlHelper.Print(tmpForm, new object[] { "VALVITEC DEPARTMENT OF RAODS-RATIONAL METHOD APPLICATION REPORT (BETA Version)" });
            tmpy = tmpy + 2;
            tmpForm.Font = Support.FontChangeSize(tmpForm.Font, 8f);
            // Each row uses the same two steps: the label at column tmpX, then the value at column
            // 30 with the same tmpy. Y is set again before the value, so label and value share one
            // row no matter where the label's Print left the pen.
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Project Name:" });
            // Column 30 lies 30 × 120 = 3600 twips from the left edge. The on-screen value column
            // is 30, while the printed reports put their values at column 50 to leave room for
            // longer labels.
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // The thirty @ placeholders make each value a fixed 30-character field so the value
            // column lines up. Every value below uses the same pattern.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.MyProject.Name, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            // Rows inside a block are 0.7 character rows apart, which is 168 twips. From the
            // Project Name row at 3, the project block steps through 3.7, 4.4, 5.1 and 5.8 and
            // ends with Designer at 6.5.
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Project No:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.MyProject.PorjectNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Control No:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.MyProject.ControlNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Descripition:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.MyProject.Descrpt, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Time/Date:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // Date and time are joined by the single character Strings.Chr(64) with no spaces
            // here. The printed reports and the display board put a space on each side, and the
            // text files write Date and Time on separate lines.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.MyProject.Date + Strings.Chr(64) + Module1.MyProject.Time, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Designer:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.MyProject.Designer, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            // A gap of 2.0 rows separates the project block from the culvert block, so Culvert ID
            // sits at 6.5 + 2.0 = 8.5. From there the rows step by 0.7 through Return Period at
            // 9.2 and Rainfall Zone at 9.9, up to Rainfall Intensity at 14.8.
            tmpy = tmpy + 2.0;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // Bold is switched on for the key lines only (culvert ID, slope, time of
            // concentration, intensity, totals and Q) and turned off right after each. The form's
            // font carries over to later Print calls.
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, true); 
            ControlHelper.Print(tmpForm, new object[] {"Culvert ID:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // PjtCulvert[index] is read on almost every line, so index must address a filled
            // culvert entry. The value printed here is the stored CulvertNo, not the index itself.
            // The index is passed on as text only to DetDisplayInfo.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, false);
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Return Period:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].ReturnPeriod + " year", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Valvitec Rainfall Zone:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.RainfallZone, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // The length text is built before the label is printed. Its inputs are the entered
            // value, its unit and the third field, all passed to Module4.DisplayLength. The same
            // three-field call is used for this elevation in the screen, printer, board and file
            // outputs, so they all show the same text.
            tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteValue, Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleRemote);
            ControlHelper.Print(tmpForm, new object[] {"Elevation of Most Remote Point:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(tmpLenIntervalStr, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpX = 2.0;
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertValue, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvert);
            ControlHelper.Print(tmpForm, new object[] {"Elevation of Culvert Inlet:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(tmpLenIntervalStr, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpX = 2.0;
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, true); 
            ControlHelper.Print(tmpForm, new object[] {"Slope of Channel:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // The unit text ft/ft is written as a fixed suffix here and in the other outputs. It
            // does not depend on the units the elevations were entered in; Slope is printed as
            // stored with this label after it.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.Slope + " ft/ft", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, false);
            tmpX = 2.0;
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, true); 
            ControlHelper.Print(tmpForm, new object[] {"Time of Concentration:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // TC holds the corrected time of concentration, so dividing it by Factor4TC recovers
            // the uncorrected figure. For example, TC 24 with factor 1.2 prints 20.00 min. The
            // "00.00" pattern forces two integer digits, so 5.5 prints as 05.50.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC / Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC, "00.00") + " min", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, false);
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Time of Cocentration Correction Factor:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // On screen the correction factor is printed alone. The printed, board and file
            // outputs add Factor4TCSource in parentheses after it, so this row is shorter here
            // than elsewhere.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Corrected Time of Concentration:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // The corrected value is printed as stored, without the "00.00" pattern, so its number
            // of decimals follows the value itself.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC + " min", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, true); 
            ControlHelper.Print(tmpForm, new object[] {"Rainfall Intensity (I):" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // Intensity is shown in in/hr only on this screen. The printed report, the display
            // board and both files add an mm/hr figure. The single-culvert outputs round it to a
            // whole number, while the all-culvert file leaves it unrounded.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertI + " in/hr", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, false);
            // The lot list starts two rows below the intensity row, at 14.8 + 2.0 = 16.8. Lot rows
            // then step by 0.7, so lot index 11, the twelfth and last lot this screen can hold,
            // lands on 16.8 + 11 × 0.7 = 24.5.
            tmpy = tmpy + 2.0;
            string strA;
            // The number of lots decides how the loop ends. With 11 or fewer it runs to the end
            // and the totals follow. With exactly 12 it ends through the branch after lot index
            // 11. With 13 or more it lists indices 0 to 11 and then ends through the check at
            // index 12.
            for (int intX = 0; intX <= CountIndex - 1; intX++)
            {
                // ScreenPage is reset on every pass, so it ends at 0 after a full loop, at 1 after
                // the early exit below and at 2 after the 12-lot exit. With CountIndex 0 the loop
                // does not run and ScreenPage keeps its previous value.
                Module1.ScreenPage = 0;
                // The first screen lists at most 12 lots (indices 0–11). On reaching index 12 the
                // screen is shown as it stands, the continuation pages are planned and ScreenPage
                // is set to 1. Total Area, Weighted C and Q are then not drawn on this screen.
                if (intX >= 12)
                {
                    // The form is shown before DetDisplayInfo builds the page list, so it appears
                    // with the twelve listed lots and nothing below them. The totals and Q go to a
                    // later screen drawn by Print2ScreenMT12 or Print2ScreenLast.
                    frmReport.DefInstance.Show();
                    // Conversion.Str puts a leading space before non-negative numbers, so the
                    // culvert ID stored for index 3 is " 3", not "3".
                    DetDisplayInfo(Conversion.Str(index), CountIndex);
                    Module1.ScreenPage = 1;
                    return;
                }
                ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                // Surface text is drawn as stored at column 2, the area at column 25 and C at
                // column 52. The three lot fields share one row and keep fixed columns in the
                // fixed-width font.
                ControlHelper.Print(tmpForm, new object[] {Module1.PjtCulvert[index].CulvertLot[intX].Surface });
                ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(25 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                // Each lot's area text comes from Module4.DisplayArea using the lot's
                // AreaUnitEntered. The total further down always carries a fixed "acres" label.
                strA = Module4.DisplayArea(Module1.PjtCulvert[index].CulvertLot[intX].AreaUnitEntered, Module1.PjtCulvert[index].CulvertLot[intX].Area);
                ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(strA, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
                ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(52 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                // C is printed as stored in a five-character field here. The printed and file
                // reports format it to two decimals first.
                ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[intX].RunoffCoeff, "@@@@@")});
                // Each lot takes 0.7 rows. With 11 lots the last one is drawn at 16.8 + 10 × 0.7 =
                // 23.8, so tmpy leaves the loop at 24.5, which is the row where Total Area is
                // drawn.
                tmpy = tmpy + 0.7;
                
                // If this is a 12-lot case and it is the 12th Lot, just show the 1st summary screen
                if (intX == 11 && CountIndex == 12)
                {
                    // LotEQ12 is set to 0 only on this exact-12 path. The path for more than 12
                    // lots returns without touching it, and the totals path after the loop does
                    // not touch it either.
                    Module1.LotEQ12 = 0;
                    frmReport.DefInstance.Show();
                    DetDisplayInfo(Conversion.Str(index), CountIndex);
                    // After the method returns, ScreenPage tells the two early exits apart: it is
                    // 2 on this path and 1 on the path for more than 12 lots. Just before this,
                    // DetDisplayInfo has given the 12-lot case a single page 2 drawn by
                    // Print2ScreenLast.
                    Module1.ScreenPage = 2;
                    return;
                }
            }
            
            // The totals block is reached only when CountIndex is 11 or less, including 0, because
            // both larger cases return inside the loop. Continuing the 11-lot example, Total Area
            // is at 24.5, Weighted C at 25.2 and Q at 27.2. With no lots, Total Area sits at 16.8.
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, true); 
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Total Area (A):" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // Total area is the stored CulvertA, not a sum of the listed lot areas. It therefore
            // shows the same figure however many lots CountIndex lets the loop list, and Q below
            // uses this same stored value.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertA + " acres", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Weighted C:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // Weighted C is likewise the stored CulvertC, printed without rounding inside a
            // thirty-character field, while each lot's C above sits in a five-character field.
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertC, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, false);
            tmpy = tmpy + 2.0;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, true); 
            ControlHelper.Print(tmpForm, new object[] {"Q=CIA:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // With A in acres and i in in/hr, Q = C·i·A comes out directly in cfs. The product is
            // rounded to one decimal through the "0.0" pattern and parsed back. For example, C
            // 0.45, i 4.2 and A 12 give 22.68, which is kept as 22.7.
            double qValueCFS = double.Parse(StringsHelper.Format(Module1.PjtCulvert[index].CulvertC * Module1.PjtCulvert[index].CulvertI * Module1.PjtCulvert[index].CulvertA, "0.0"));
            // 0.0283 is the cubic-metre size of one cubic foot, rounded. The metric value is taken
            // from the already rounded cfs figure and rounded again to one decimal. For example,
            // 0.0283 × 22.7 = 0.64241, which gives 0.6 cms. A flow of 1.7 cfs gives 0.048, which
            // shows as 0 cms.
            double qValueCMS = double.Parse(StringsHelper.Format(0.0283 * qValueCFS, "0.0"));
            // Conversion.Str adds a leading space to non-negative numbers, and Trim removes it.
            // Because the rounded text was parsed back to a double, a whole value prints without a
            // decimal, e.g. "22 cfs" rather than "22.0 cfs".
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Conversion.Str(qValueCFS).Trim() + " cfs (" + Conversion.Str(qValueCMS).Trim() + " cms)", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, false);
            // On this path Show is called once, after the Q line. The two early exits in the loop
            // call Show before handing over to DetDisplayInfo and never reach this point.
            frmReport.DefInstance.Show();
        }

        /// <summary>
        /// Draws continuation screen PageToShow (2 or more) of a culvert's lot list. It shows 30
        /// lots per screen starting at lot index 12, and after the last lot adds the totals and Q
        /// when they fit.
        /// </summary>
        internal static void Print2ScreenMT12(int PageToShow, int index, int CountIndex)
        {
            // Holds the area text that Module4.DisplayArea returns for the current lot. It is
            // overwritten on each pass and printed right after it is set.
            string tmpLotDetail = string.Empty;
            // Draws on the same default form instance as Print2Screen. Nothing here clears it, so
            // earlier text on that instance stays unless it is drawn over.
            frmReport tmpForm = frmReport.DefInstance;
            UpgradeStubs.VB_Control.setScaleMode(tmpForm, UpgradeStubs.VBRUN_ScaleModeConstants.getvbCharacters());
            // This screen stays at 9 points throughout, with only bold switched on and off later.
            // Print2Screen drops to 8 points after its title, so lot rows here are drawn one point
            // larger than on the first screen.
            tmpForm.Font = new System.Drawing.Font("COURIER NEW", 9.0f);
            // Line1 is a control on the report form, and it is hidden on continuation screens.
            // Print2Screen does not set it back to visible, so it stays hidden unless something
            // else shows it again.
            tmpForm.Line1.Visible = false;
            double tmpX = 2.0;
            double tmpy = 0.0;
            // Continuation screens have no header, so the page's first lot goes straight onto row
            // 1. Thirty lots at 0.7 rows each fill rows 1 to 1 + 29 × 0.7 = 21.3.
            tmpy = tmpy + 1;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // Both Q values stay 0 unless the culvert's last lot falls on this page and the room
            // test below finds space for the totals.
            double qValueCFS = 0;
            double qValueCMS = 0;
            // Rows for page P run from 30·(P−2)+12 to 30·(P−2)+41. For example, page 2 covers
            // indices 12–41 and page 3 covers 42–71.
            for (int intX = (30 * ((PageToShow) - 2)) + 12; intX <= (30 * ((PageToShow) - 2)) + 12 + 29; intX++) // 30 row per screen
            {
                // Past the last lot the method returns at once, so a page that is not full never
                // reaches the Show call or the MorePage check at the end.
                if (intX > (CountIndex - 1)) { return; }
                // The three lot columns are 2, 25 and 52, the same as on the first screen, so the
                // list lines up across screens. Y is set from tmpy for each lot, and tmpy grows by
                // 0.7 per lot.
                ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120));
                ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                ControlHelper.Print(tmpForm, new object[] { Module1.PjtCulvert[index].CulvertLot[intX].Surface });
                ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(25 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                tmpLotDetail = Module4.DisplayArea(Module1.PjtCulvert[index].CulvertLot[intX].AreaUnitEntered, Module1.PjtCulvert[index].CulvertLot[intX].Area);
                ControlHelper.Print(tmpForm, new object[] { StringsHelper.Format(tmpLotDetail, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@") });
                ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(52 * 120));
                ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                ControlHelper.Print(tmpForm, new object[] { StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[intX].RunoffCoeff, "@@@@@") });
                tmpy = tmpy + 0.7;

                // The last lot closes the culvert's screen sequence. ThisCulvertDone and
                // ScreenPage go back to 0 whether the totals fit on this page or go to their own
                // screen.
                if (intX == (CountIndex - 1))
                {
                    Module1.ThisCulvertDone = 0;
                    Module1.ScreenPage = 0;
                    // This compares the room left below the pen, in character rows, against three
                    // rows. Total Area, Weighted C and Q need about that much: 0.7 between the
                    // first two and 2.0 before Q. With three rows or fewer left, Print2ScreenLast
                    // draws them instead.
                    if (Microsoft.VisualBasic.Compatibility.VB6.Support.FromPixelsY(frmReport.DefInstance.ClientRectangle.Height, Microsoft.VisualBasic.Compatibility.VB6.ScaleMode.Characters) - Microsoft.VisualBasic.Compatibility.VB6.Support.FromPixelsY(ControlHelper.getCurrentY(frmReport.DefInstance), Microsoft.VisualBasic.Compatibility.VB6.ScaleMode.Characters) > 3f)
                    {
                        // The totals repeat the first screen's layout: Total Area on the row after
                        // the last lot, Weighted C 0.7 rows below it and Q 2.0 rows further down.
                        // For example, if the last lot was drawn on row 1, Total Area lands at
                        // 1.7, Weighted C at 2.4 and Q at 4.4.
                        tmpForm.Font = Microsoft.VisualBasic.Compatibility.VB6.Support.FontChangeBold(tmpForm.Font, true);
                        ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                        ControlHelper.Print(tmpForm, new object[] { "Total Area (A):" });
                        ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                        ControlHelper.Print(tmpForm, new object[] { StringsHelper.Format(Module1.PjtCulvert[index].CulvertA + " acres", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@") });
                        tmpy = tmpy + 0.7;
                        ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                        ControlHelper.Print(tmpForm, new object[] { "Weighted C:" });
                        ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                        ControlHelper.Print(tmpForm, new object[] { StringsHelper.Format(Module1.PjtCulvert[index].CulvertC, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@") });
                        tmpForm.Font = Microsoft.VisualBasic.Compatibility.VB6.Support.FontChangeBold(tmpForm.Font, false);
                        tmpy = tmpy + 2.0;
                        ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                        tmpForm.Font = Microsoft.VisualBasic.Compatibility.VB6.Support.FontChangeBold(tmpForm.Font, true);
                        ControlHelper.Print(tmpForm, new object[] { "Q=CIA:" });
                        ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
                        // Q is computed the same way as on the first screen. C × I × A is rounded
                        // to one decimal and parsed back, and the metric figure is then taken from
                        // that rounded value and rounded again.
                        qValueCFS = double.Parse(StringsHelper.Format(Module1.PjtCulvert[index].CulvertC * Module1.PjtCulvert[index].CulvertI * Module1.PjtCulvert[index].CulvertA, "0.0"));
                        qValueCMS = double.Parse(StringsHelper.Format(0.0283 * qValueCFS, "0.0"));
                        ControlHelper.Print(tmpForm, new object[] { StringsHelper.Format(Conversion.Str(qValueCFS).Trim() + " cfs (" + Conversion.Str(qValueCMS).Trim() + " cms)", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@") });
                        tmpForm.Font = Microsoft.VisualBasic.Compatibility.VB6.Support.FontChangeBold(tmpForm.Font, false);
                    }
                    else
                    {
                        // Print2ScreenLast draws on the same form from row 1 in 8 points, resets
                        // the same two flags and shows the form. Control then comes back here, and
                        // the loop moves past the last lot and returns. It does not return only
                        // when that lot was the page's thirtieth row; then the loop ends normally.
                        Print2ScreenLast(index);
                    }
                }
            }
            // This Show is reached only when all 30 rows of the page were used. With 42 lots, page
            // 2 ends at index 41, which is also the last lot. So this point is reached, and the
            // MorePage test below finds that 41 is not below 41.
            frmReport.DefInstance.Show();
            // If the last index this page could hold is still below the last lot index, more pages
            // follow, and only then is MorePage set to 0. For example, with 50 lots page 2 ends at
            // 41 < 49, so MorePage becomes 0. Page 3 would end at 71 and leaves MorePage
            // unchanged.
            if ((30 * ((PageToShow) - 2)) + 12 + 29 < (CountIndex - 1))
            {
                Module1.MorePage = 0;
            }
        }

        /// <summary>
        /// Draws only Total Area, Weighted C and Q for culvert index, starting at row 1. It then
        /// ends the culvert's screen sequence by resetting ThisCulvertDone and ScreenPage to 0.
        /// </summary>
        internal static void Print2ScreenLast(int index)
        {
            // Print2ScreenMT12 calls this when the totals do not fit under the last lot. It is
            // also the routine that DetDisplayInfo names, in text, for the only page after a
            // 12-lot first screen.
            frmReport tmpForm = frmReport.DefInstance;
            UpgradeStubs.VB_Control.setScaleMode(tmpForm, UpgradeStubs.VBRUN_ScaleModeConstants.getvbCharacters());
            // This screen uses an 8-point font, against 9 points on the other screens.
            tmpForm.Font = new System.Drawing.Font("COURIER NEW", 8.0f);
            tmpForm.Line1.Visible = false;
            double tmpX= 2.0;
            // Rows start at 1 with no header, so Total Area is on row 1, Weighted C on 1.7 and Q
            // on 3.7. The spacing is the same as the totals block on the other screens.
            double tmpy= 1.0;
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, true); 
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Total Area (A):" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertA + " acres", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 0.7;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {"Weighted C:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertC, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, false);
            tmpy = tmpy + 2.0;
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(tmpX * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, true); 
            ControlHelper.Print(tmpForm, new object[] {"Q=CIA:" });
            ControlHelper.setCurrentX(tmpForm, Support.TwipsToPixelsX(30 * 120)); ControlHelper.setCurrentY(tmpForm, Support.TwipsToPixelsY(tmpy * 240));
            // Q uses the same two rounding steps as the other outputs: C × I × A to one decimal in
            // cfs, then 0.0283 times that rounded cfs figure, again to one decimal.
            double qValueCFS = double.Parse(StringsHelper.Format(Module1.PjtCulvert[index].CulvertC * Module1.PjtCulvert[index].CulvertI * Module1.PjtCulvert[index].CulvertA, "0.0"));
            double qValueCMS = double.Parse(StringsHelper.Format(0.0283 * qValueCFS, "0.0"));
            ControlHelper.Print(tmpForm, new object[] {StringsHelper.Format(Conversion.Str(qValueCFS).Trim() + " cfs (" + Conversion.Str(qValueCMS).Trim() + " cms)", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpForm.Font = Support.FontChangeBold(tmpForm.Font, false);

            Module1.ThisCulvertDone = 0;
            Module1.ScreenPage = 0;
            // Both flags are already 0 when Show runs, so code that reacts to the form appearing
            // sees the culvert's screen sequence as finished.
            frmReport.DefInstance.Show();
        }
        
        /// <summary>
        /// Builds Module1.ToDisplay with one entry per screen after the first. Each entry holds the
        /// culvert ID, its page number and the name of the routine that draws that page.
        /// Print2Screen calls this only after listing lot index 11, so LotCount is at least 12
        /// there.
        /// </summary>
        internal static void DetDisplayInfo(string ID, int LotCount)
        {
            // LotPage counts the continuation pages. It stays 0 in the 12-lot branch, where one
            // page is created directly without using it.
            int LotPage = 0;
            // Exactly 12 lots means every lot fitted on the first screen but Print2Screen drew no
            // totals there. The only later page therefore carries just the totals and Q.
            if (LotCount == 12)
            {
                // Exactly 12 lots give a single continuation entry, numbered page 2, and its
                // routine is Print2ScreenLast, which draws only the totals and Q.
                Module1.ToDisplay = Array.CreateInstance(typeof(RMA.Module1.DisplayInfo), new int[] { 1 }, new int[] { 2 });
                // Each field is set on the element taken by GetValue and stored back with SetValue
                // before the next field is read. The following GetValue therefore sees the earlier
                // change.
                Module1.DisplayInfo tmpInfo = (Module1.DisplayInfo)Module1.ToDisplay.GetValue(2);
                // ID arrives from the caller as text. Print2Screen passes the culvert's array
                // index through Conversion.Str, not its CulvertNo, so what is stored here is an
                // index in text form.
                tmpInfo.CulvertID = ID;
                Module1.ToDisplay.SetValue(tmpInfo, 2);
                tmpInfo = (Module1.DisplayInfo)Module1.ToDisplay.GetValue(2);
                tmpInfo.PageNo = 2;
                Module1.ToDisplay.SetValue(tmpInfo, 2);
                tmpInfo = (Module1.DisplayInfo)Module1.ToDisplay.GetValue(2);
                // The drawing routine is stored by its name as text, not as a delegate. Renaming
                // Print2ScreenLast or Print2ScreenMT12 does not change these strings.
                tmpInfo.Sub2Call = "Print2ScreenLast";
                Module1.ToDisplay.SetValue(tmpInfo, 2);
            }
            else
            {
                // Continuation pages hold 30 lots each after the first 12, so the page count is
                // the ceiling of (LotCount − 12) / 30. For example, 42 lots give 30 / 30, an exact
                // multiple, so 1 page. 50 lots give 38 / 30, which floors to 1, plus 1 makes 2
                // pages. Below 12 lots the numerator is negative and both branches yield 0. For 11
                // lots, −1 % 30 is −1, and floor(−1/30 + 1) is 0.
                if ((LotCount - 12) % 30 == 0)
                {
                    // For example, LotCount 72 gives 60 / 30 = 2 exactly, so there are 2 pages.
                    // Page 2 holds lot indices 12 to 41 and page 3 holds 42 to 71, which matches
                    // the ranges Print2ScreenMT12 computes.
                    LotPage = Convert.ToInt32(Math.Floor(((LotCount - 12) / 30.0)));
                }
                else
                {
                    // For example, LotCount 13 gives 1 % 30 = 1, so LotPage is floor(1/30 + 1) =
                    // 1. That single page holds only lot index 12, well under its 30-row capacity.
                    LotPage = Convert.ToInt32(Math.Floor(((LotCount - 12) / 30.0) + 1));
                }
                // The lower bound is 2 because page 1 is the first screen drawn by Print2Screen.
                // The length equals LotPage, so the array spans pages 2 to LotPage + 1. For
                // example, LotPage 2 gives elements 2 and 3. With LotPage 0 the array is empty and
                // the loop below does nothing.
                Module1.ToDisplay = Array.CreateInstance(typeof(RMA.Module1.DisplayInfo), new int[] { LotPage }, new int[] { 2 });
                // The loop runs from the lower bound 2 up to GetUpperBound(0), which is LotPage +
                // 1. With LotPage 1 it runs once, with pageNo 2. Each pass fills one element
                // completely before the next.
                for (int pageNo = 2; pageNo <= Module1.ToDisplay.GetUpperBound(0); pageNo++)
                {
                    Module1.DisplayInfo tmpInfo = (Module1.DisplayInfo)Module1.ToDisplay.GetValue(pageNo);
                    tmpInfo.CulvertID = ID;
                    Module1.ToDisplay.SetValue(tmpInfo, pageNo);
                    tmpInfo = (Module1.DisplayInfo)Module1.ToDisplay.GetValue(pageNo);
                    // PageNo is set equal to the element's own index. Print2ScreenMT12 uses the
                    // same kind of page number k to choose its lot indices, starting at
                    // 30·(k−2)+12.
                    tmpInfo.PageNo = pageNo;
                    Module1.ToDisplay.SetValue(tmpInfo, pageNo);
                    tmpInfo = (Module1.DisplayInfo)Module1.ToDisplay.GetValue(pageNo);
                    tmpInfo.Sub2Call = "Print2ScreenMT12";
                    Module1.ToDisplay.SetValue(tmpInfo, pageNo);
                }
            }
        }

        /// <summary>
        /// Prints a complete report for culvert index: header, project and intensity data, all
        /// CountIndex lots, totals, Q and the summary table. The print job ends with EndDoc on both
        /// summary branches.
        /// </summary>
        internal static void PrinterSTD(int index, int CountIndex)
        {
            // Holds each length text from Module4.DisplayLength in turn: first the remote-point
            // elevation, then the inlet elevation, then the length of travel. Each is printed
            // before the next call overwrites it.
            string lotTmpStr = string.Empty;
            Zenletia.VB6.VB.PrinterHelper tmpPrinter = Zenletia.VB6.VB.PrinterHelper.Printer;
            // The page setup in this block is repeated word for word at the start of Printer1Page
            // and PrinterMT24. A change to the page layout or font has to be made in all three
            // routines to keep the printed pages alike.
            Zenletia.VB6.VB.PrinterHelper.Printer.ScaleMode = 5;
            UpgradeStubs.VB_Printer.setScaleHeight(tmpPrinter, 10f);
            UpgradeStubs.VB_Printer.setScaleWidth(tmpPrinter, 8f);
            Zenletia.VB6.VB.PrinterHelper.Printer.Orientation = 3;
            Zenletia.VB6.VB.PrinterHelper.Printer.FontName = "COURIER NEW";
            // The title is printed at 12 points. The size drops to 11 once the rule under the
            // title is drawn, and every later line on this page uses 11.
            Zenletia.VB6.VB.PrinterHelper.Printer.FontSize = 12.0f; 
            // The scale mode set last is the one every position below relies on, i.e.
            // vbCharacters. That gives X columns 2, 42, 50 and 78, and whole-number Y rows.
            Zenletia.VB6.VB.PrinterHelper.Printer.ScaleMode = 4;
            double tmpX= 2.0;
            // tmpy starts at 5, leaving five empty rows above the title, which prints on row 6.
            // All later rows are whole-number steps from there.
            double tmpy= 5.0;
            tmpy = tmpy + 1;
            // Convert.ToInt32 rounds, with halves going to the even neighbour. Every step of tmpy
            // in the printer routines is a whole number, so no row is shifted by rounding.
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            // FontBold stays set on the printer until it is changed again. So each bold stretch
            // (the title, the culvert ID block, slope, times, intensity, totals and Q) switches it
            // back off right after its last line.
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "VALVITEC DEPARTMENT OF TRANSPORTATION-RATIONAL METHOD APPLICATION REPORT" });
            // This second Print, after the title, appears only in this routine. It does not shift
            // the later layout, because every row sets CurrentY from tmpy before it prints.
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "                                                                " });
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            // The rule is drawn at row 7, just below the title printed at row 6, from column 2 to
            // column 96.
            tmpPrinter.Line(new Point(2, 7), new Point(96, 7), false, false, false, false);
            // The project block begins two rows below the title, on row 8, and steps one row at a
            // time down to Designer on row 13.
            tmpy = tmpy + 2;
            Zenletia.VB6.VB.PrinterHelper.Printer.FontSize = 11.0f;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Project Name:" });
            // Printed values start at column 50, against column 30 on screen. This leaves room for
            // the longer printed labels, such as the remote-point label, which is over forty
            // characters long.
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.Name, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Project No:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.PorjectNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Control No:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.ControlNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Description:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.Descrpt, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Date/Time:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.Date + " " + Strings.Chr(64) + " " + Module1.MyProject.Time, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Designer:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.Designer, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            // Three rows separate the project block from the culvert block. Culvert ID/STA lands
            // on row 16, and the following rows step by one to Rainfall Intensity on row 27.
            tmpy = tmpy + 3.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Culvert ID/STA:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Culvert STA/DESC:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            // The culvert's station and description text appears here, on the display board and in
            // the files, but not on either screen routine.
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertDescpt, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Return Period:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].ReturnPeriod + " year", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Valvitec Rainfall Zone:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.RainfallZone, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            lotTmpStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteValue, Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleRemote);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Elevation of Most Remote Point Above Inlet:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(lotTmpStr, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpX = 2.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            lotTmpStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertValue, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvert);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Elevation of Culvert Inlet/Basin Outlet:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(lotTmpStr, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpX = 2.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            // The maximum length of travel appears in the printed, board and file outputs. The
            // first screen goes from the inlet elevation straight to the slope and does not show
            // it.
            lotTmpStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.LenTravelValue, Module1.PjtCulvert[index].CulvertIntInfo.LenTravelUnit, Module1.PjtCulvert[index].CulvertIntInfo.LenTravel);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Max. Length of Travel:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(lotTmpStr, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpX = 2.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Slope of Channel:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.Slope + " ft/ft", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpX = 2.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Time of Concentration:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC / Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC, "00.00") + " min", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Time of Concentration Correction Factor:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            // The factor is followed by Factor4TCSource in parentheses. The first screen prints
            // the factor alone, so this printed line carries more text than the screen line does.
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC + " (" + Module1.PjtCulvert[index].CulvertIntInfo.Factor4TCSource + ")", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Corrected Time of Concentration:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC + " min", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Rainfall Intensity (i):" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            // Intensity in mm/hr is 25.4 × in/hr rounded to a whole number. For example, 4.2 in/hr
            // gives 106.68, printed as 107 mm/hr.
            int IINmmhr = Convert.ToInt32(25.4 * Module1.PjtCulvert[index].CulvertI);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { StringsHelper.Format(Module1.PjtCulvert[index].CulvertI + " in/hr (" + IINmmhr + " mm/hr)", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            // Lots start three rows below the intensity row, on row 30. With n lots, the lot rows
            // run from 30 to 29 + n, Total Area falls on 30 + n, Weighted C on 31 + n and Q on 34
            // + n.
            tmpy = tmpy + 3.0;
            string strA;
            // The lot loop has no page-break test of its own; the only check against the page
            // length comes after Q. For example, 40 lots put the last lot on row 69 and Q on row
            // 74.
            for (int intX = 0; intX <= CountIndex - 1; intX++)
            {
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { Module1.PjtCulvert[index].CulvertLot[intX].Surface });
                // On paper the area goes in column 42 and C in column 78, against columns 25 and
                // 52 on screen. The surface text still starts at column 2.
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 42;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                strA = Module4.DisplayArea(Module1.PjtCulvert[index].CulvertLot[intX].AreaUnitEntered, Module1.PjtCulvert[index].CulvertLot[intX].Area);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { StringsHelper.Format(strA, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@") });
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 78;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                // Runoff coefficients are first formatted to two decimals and then padded to five
                // characters. For example, 0.9 prints as " 0.90".
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { StringsHelper.Format(StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[intX].RunoffCoeff, "0.00"), "@@@@@") });
                tmpy = tmpy + 1.0;
            }
            // The totals, like those on screen, are the stored CulvertA and CulvertC rather than
            // sums over the printed lots.
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Total Area (A):" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertA + " acres", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Weighted C:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertC, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            // Q is printed three rows below Weighted C in this routine. PrinterMT24 uses two rows,
            // so the same data lands one row higher there.
            tmpy = tmpy + 3.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Q=CiA:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            // Q is rounded to one decimal and parsed back, and the metric value is taken from that
            // rounded figure. These are the same steps as in the screen routines, so all outputs
            // show the same figures.
            double qValueCFS = double.Parse(StringsHelper.Format(Module1.PjtCulvert[index].CulvertC * Module1.PjtCulvert[index].CulvertI * Module1.PjtCulvert[index].CulvertA, "0.0"));
            double qValueCMS = double.Parse(StringsHelper.Format(0.0283 * qValueCFS, "0.0"));
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Conversion.Str(qValueCFS).Trim() + " cfs (" + Conversion.Str(qValueCMS).Trim() + " cms)", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            // Once the pen has reached row 45.87 after Q, a new page is started and the summary
            // heading lands at row 6 (3 + 3). Otherwise the heading follows three rows below Q on
            // the same page.
            if (Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY >= 45.87)
            {
                Zenletia.VB6.VB.PrinterHelper.Printer.NewPage();
                tmpy = 3.0;
            }

            // When no new page is started, the Summary heading is three rows below Q, which is row
            // 37 + n for n lots. After a page break it lands on row 6 instead.
            tmpy = tmpy + 3.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "Summary" });
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            // The summary steps run in a fixed order on shared state. FindSummaryI takes this
            // culvert's entries from PTC, PLEnd, PUEnd, PLC1, PLC2, PUC1 and PUC2.
            // FindSummaryGround runs before SummaryCValue[index] is read. FindSummaryWC runs only
            // when that value is not negative. MySummaryQ is read only after that.
            Module7.FindSummaryI(Module1.PTC[index], Module1.PLEnd[index], Module1.PUEnd[index], Module1.PLC1[index], Module1.PLC2[index], Module1.PUC1[index], Module1.PUC2[index]);
            Module7.FindSummaryGround(index);
            
            // A negative SummaryCValue means no summary table for this culvert. A one-line notice
            // is printed instead and the job still ends here.
            if (Module1.SummaryCValue[index] < 0)
            {
                // The notice goes one row below the heading. EndDoc follows at once, so the notice
                // is the last thing in this print job.
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "Not Available due to user-defined surface characters and C values" });
                Zenletia.VB6.VB.PrinterHelper.Printer.EndDoc();
            }
            else
            {
                // FindSummaryWC runs only on this branch, after the test for a negative value.
                // MySummaryQ is therefore read only for a culvert whose summary is available.
                Module7.FindSummaryWC(index);
                // The table starts two rows below the heading. It is a rule, three heading lines,
                // another rule, seven data rows and a closing rule: thirteen rows in all.
                tmpy = tmpy + 2.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                // The rules in this table are longer than those in PrinterMT24 and the files. The
                // three heading lines are the same text in all of them.
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "--------------------------------------------------------" });
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "Return  Weighted C     i       A           Q  " });
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "Period                                        " });
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "(year)              (in/hr)  (acre)      (cfs)" });
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "--------------------------------------------------------" });
                // The table always has seven rows, so MySummaryQ must hold indices 0 to 6.
                for (int intX = 0; intX <= 6; intX++)
                {
                    tmpy = tmpy + 1.0;
                    Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                    Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                    if (Module1.MySummaryQ[intX].ReturnPeriod == StringsHelper.ToDoubleSafe(Module1.PjtCulvert[index].ReturnPeriod))
                    {
                        // The marked row puts an asterisk before a four-character period, so it
                        // stays as wide as the five-character period in the other rows. Here the
                        // fields are passed to Print as separate items, not joined into one string
                        // as in the files.
                        Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "*" + StringsHelper.Format(Module1.MySummaryQ[intX].ReturnPeriod, "@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].WC, "0.00"), "@@@@@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].i, "0.0"), "@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].A, "0.0"), "@@@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].Q, "0.0"), "@@@@@@@@@@") });
                    }
                    else
                    {
                        // Unmarked rows use a five-character period. C has two decimals in a
                        // 12-character field, and i, A and Q have one decimal in fields of 8, 10
                        // and 10 characters.
                        Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { StringsHelper.Format(Module1.MySummaryQ[intX].ReturnPeriod, "@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].WC, "0.00"), "@@@@@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].i, "0.0"), "@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].A, "0.0"), "@@@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].Q, "0.0"), "@@@@@@@@@@") });
                    }
                }
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "--------------------------------------------------------" });
                // An empty Print adds a blank line after the closing rule. EndDoc then sends the
                // finished job to the printer.
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {""});
                Zenletia.VB6.VB.PrinterHelper.Printer.EndDoc();
            }
        }

        /// <summary>
        /// Prints the first page for a culvert with many lots: header, project and intensity data,
        /// and exactly the first 24 lots. It prints no totals, Q or summary. PrinterMT24 continues
        /// from lot index 24, and CulvertLot must hold at least 24 entries.
        /// </summary>
        internal static void Printer1Page(int index)
        {
            // The page setup and header layout are the same as in PrinterSTD, so the rows match.
            // The title is on row 6, the project block on rows 8 to 13, the culvert block on rows
            // 16 to 27 and the first lot on row 30.
            string lotTmpStr = string.Empty;
            Zenletia.VB6.VB.PrinterHelper tmpPrinter = Zenletia.VB6.VB.PrinterHelper.Printer;
            Zenletia.VB6.VB.PrinterHelper.Printer.ScaleMode = 5;
            UpgradeStubs.VB_Printer.setScaleHeight(tmpPrinter, 10f);
            UpgradeStubs.VB_Printer.setScaleWidth(tmpPrinter, 8f);
            Zenletia.VB6.VB.PrinterHelper.Printer.Orientation = 3;
            Zenletia.VB6.VB.PrinterHelper.Printer.FontName = "COURIER NEW";
            Zenletia.VB6.VB.PrinterHelper.Printer.FontSize = 12.0f;
            Zenletia.VB6.VB.PrinterHelper.Printer.ScaleMode = 4;
            double tmpX= 2.0;
            double tmpy= 5.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "VALVITEC DEPARTMENT OF TRANSPORTATION-RATIONAL METHOD APPLICATION REPORT" });
            // Unlike PrinterSTD, no extra line is printed after the title here. The next row is
            // placed by setting CurrentY either way, so the rows below match.
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpPrinter.Line(new Point(2, 7), new Point(96, 7), false, false, false, false);
            tmpy = tmpy + 2.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.FontSize = 11.0f;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Project Name:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.Name, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Project No:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.PorjectNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Control No:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.ControlNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Descripition:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.Descrpt, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Date/Time:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.Date + " " + Strings.Chr(64) + " " + Module1.MyProject.Time, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Designer:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.MyProject.Designer, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 3.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            // The label reads Culvert ID here and Culvert ID/STA in PrinterSTD. The value printed
            // after it is the same CulvertNo.
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Culvert ID:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertNo, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Culvert STA/DESC:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertDescpt, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Return Period:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].ReturnPeriod + " year", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Valvitec Rainfall Zone:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.RainfallZone, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            lotTmpStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteValue, Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleRemote);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Elevation of Most Remote Point Above Inlet:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(lotTmpStr, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpX = 2.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            lotTmpStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertValue, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvert);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Elevation of Culvert Inlet/Basin Outlet:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(lotTmpStr, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpX = 2.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            lotTmpStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.LenTravelValue, Module1.PjtCulvert[index].CulvertIntInfo.LenTravelUnit, Module1.PjtCulvert[index].CulvertIntInfo.LenTravel);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Max. Length of Travel:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(lotTmpStr, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpX = 2.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Slope of Channel:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.Slope + " ft/ft", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpX = 2.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Time of Concentration:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC / Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC, "00.00") + " min", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Time of Cocentration Correction Factor:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC + " (" + Module1.PjtCulvert[index].CulvertIntInfo.Factor4TCSource + ")", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Corrected Time of Concentration:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC + " min", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Rainfall Intensity (i):" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            // The mm/hr figure is rounded to a whole number, as in the full report. For example, 3
            // in/hr gives 76.2, which prints as 76 mm/hr.
            int IINmmhr = Convert.ToInt32(25.4 * Module1.PjtCulvert[index].CulvertI);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertI + " in/hr (" + IINmmhr + " mm/hr)", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpy = tmpy + 3.0;
            string lotTmpStr3;
            // The count is fixed at 24 rows regardless of how many lots the culvert has, matching
            // the index 24 where PrinterMT24 starts.
            for (int intX = 0; intX <= 23; intX++)
            {
                // Lot indices 0 to 23 go on rows 30 to 53, one row each. Area is at column 42 and
                // C at column 78, as in the full report.
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { Module1.PjtCulvert[index].CulvertLot[intX].Surface });
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 42;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                lotTmpStr3 = Module4.DisplayArea(Module1.PjtCulvert[index].CulvertLot[intX].AreaUnitEntered, Module1.PjtCulvert[index].CulvertLot[intX].Area);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(lotTmpStr3, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 78;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[intX].RunoffCoeff,"0.00"), "@@@@@")});
                tmpy = tmpy + 1.0;
            }
            // EndDoc ends this job after lot index 23, with no totals, Q or summary. PrinterMT24
            // prints those in a separate job of its own.
            Zenletia.VB6.VB.PrinterHelper.Printer.EndDoc();
        }

        /// <summary>
        /// Prints continuation page PageNo (2 or more): up to 60 lots, then totals, Q and the
        /// summary table. Each call is its own print job, closed by EndDoc on both summary
        /// branches.
        /// </summary>
        internal static void PrinterMT24(int index, int CountIndex, int PageNo)
        {
            // Each call sets up the printer again and prints only the title and rule before the
            // lots. The project and culvert blocks appear only on the first page, which
            // Printer1Page prints.
            Zenletia.VB6.VB.PrinterHelper tmpPrinter = Zenletia.VB6.VB.PrinterHelper.Printer;
            Zenletia.VB6.VB.PrinterHelper.Printer.ScaleMode = 5;
            UpgradeStubs.VB_Printer.setScaleHeight(tmpPrinter, 10f);
            UpgradeStubs.VB_Printer.setScaleWidth(tmpPrinter, 8f);
            Zenletia.VB6.VB.PrinterHelper.Printer.Orientation = 3;
            Zenletia.VB6.VB.PrinterHelper.Printer.FontName = "COURIER NEW";
            Zenletia.VB6.VB.PrinterHelper.Printer.FontSize = 12.0f; 
            Zenletia.VB6.VB.PrinterHelper.Printer.ScaleMode = 4;
            double tmpX= 2.0;
            double tmpy= 5.0;
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "VALVITEC DEPARTMENT OF TRANSPORTATION-RATIONAL METHOD APPLICATION REPORT" });
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            tmpPrinter.Line(new Point(2, 7), new Point(96, 7), false, false, false, false);
            // The lot list starts three rows below the title, on row 9. A full page of 60 lots
            // fills rows 9 to 68.
            tmpy = tmpy + 3.0;
            string tmpLotDetail = string.Empty;
            double qValueCFS = 0.0;
            double qValueCMS = 0.0;
            // Rows for page P run from 60·(P−2)+24 to 60·(P−2)+83. For example, page 2 covers
            // indices 24–83 and page 3 covers 84–143. The loop stops early after the last lot.
            for (int intX = (60 * ((PageNo) - 2)) + 24; intX <= (60 * ((PageNo) - 2)) + 24 + 59; intX++)
            {
                // This uses break, not return, so the totals, Q and summary are still printed
                // after the last lot that falls on this page.
                if (intX > (CountIndex - 1)) { break; }
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { Module1.PjtCulvert[index].CulvertLot[intX].Surface });
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 42;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                tmpLotDetail = Module4.DisplayArea(Module1.PjtCulvert[index].CulvertLot[intX].AreaUnitEntered, Module1.PjtCulvert[index].CulvertLot[intX].Area);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(tmpLotDetail, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 78;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[intX].RunoffCoeff,"0.00"), "@@@@@")});
                tmpy = tmpy + 1.0;
            }
            // A blank row separates the lots from the totals. With n lots on the page, Total Area
            // is on row 10 + n, Weighted C on 11 + n and Q on 13 + n.
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Total Area (A):" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertA + " acres", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            tmpy = tmpy + 1.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Weighted C:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Module1.PjtCulvert[index].CulvertC, "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            // Q is printed two rows below Weighted C here, one row closer than in PrinterSTD.
            tmpy = tmpy + 2.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {"Q=CiA:" });
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = 50;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            // Q in cfs is rounded to one decimal, and the metric value is taken from that rounded
            // figure.
            qValueCFS = double.Parse(StringsHelper.Format(Module1.PjtCulvert[index].CulvertC * Module1.PjtCulvert[index].CulvertI * Module1.PjtCulvert[index].CulvertA, "0.0"));
            qValueCMS = double.Parse(StringsHelper.Format(0.0283 * qValueCFS, "0.0"));
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {StringsHelper.Format(Conversion.Str(qValueCFS).Trim() + " cfs (" + Conversion.Str(qValueCMS).Trim() + " cms)", "@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@")});
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            // This is the same page-break rule as the full report: from row 45.87 on, the summary
            // moves to a new page starting at row 6.
            if (Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY >= 45.87)
            {
                Zenletia.VB6.VB.PrinterHelper.Printer.NewPage();
                tmpy = 3.0;
            }

            // When no page break occurs, the Summary heading lands on row 16 + n, three rows below
            // Q.
            tmpy = tmpy + 3.0;
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
            Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = true;
            Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "Summary" });
            Zenletia.VB6.VB.PrinterHelper.Printer.FontBold = false;
            // FindSummaryGround must run before SummaryCValue[index] is read. FindSummaryWC must
            // run before MySummaryQ is printed.
            Module7.FindSummaryI(Module1.PTC[index], Module1.PLEnd[index], Module1.PUEnd[index], Module1.PLC1[index], Module1.PLC2[index], Module1.PUC1[index], Module1.PUC2[index]);
            Module7.FindSummaryGround(index);
            if (Module1.SummaryCValue[index] < 0)
            {
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "Not Available due to user-defined surface characters and C values" });
                Zenletia.VB6.VB.PrinterHelper.Printer.EndDoc();
            }
            else
            {
                // The table has the same heading text and field widths as in PrinterSTD, but its
                // rules are shorter.
                Module7.FindSummaryWC(index);
                tmpy = tmpy + 2.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "----------------------------------------------" });
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "Return  Weighted C     i       A           Q  " });
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "Period                                        " });
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "(year)              (in/hr)  (acre)      (cfs)" });
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "----------------------------------------------" });
                // There are always seven summary rows; MySummaryQ must hold indices 0 to 6.
                for (int intX = 0; intX <= 6; intX++)
                {
                    tmpy = tmpy + 1.0;
                    Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                    Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                    // The marking rule is the same as in the full report: the row whose numeric
                    // period equals the culvert's converted ReturnPeriod gets the asterisk.
                    if (Module1.MySummaryQ[intX].ReturnPeriod == StringsHelper.ToDoubleSafe(Module1.PjtCulvert[index].ReturnPeriod))
                    {
                        Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "*" + StringsHelper.Format(Module1.MySummaryQ[intX].ReturnPeriod, "@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].WC, "0.00"), "@@@@@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].i, "0.0"), "@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].A, "0.0"), "@@@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].Q, "0.0"), "@@@@@@@@@@") });
                    }
                    else
                    {
                        Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { StringsHelper.Format(Module1.MySummaryQ[intX].ReturnPeriod, "@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].WC, "0.00"), "@@@@@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].i, "0.0"), "@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].A, "0.0"), "@@@@@@@@@@"), StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].Q, "0.0"), "@@@@@@@@@@") });
                    }
                }
                tmpy = tmpy + 1.0;
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentX = Convert.ToInt32(tmpX);
                Zenletia.VB6.VB.PrinterHelper.Printer.CurrentY = Convert.ToInt32(tmpy);
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] { "----------------------------------------------" });
                Zenletia.VB6.VB.PrinterHelper.Printer.Print(new object[] {""});
                // EndDoc closes this page's job on the table branch, just as it does on the notice
                // branch, so neither branch leaves the job open.
                Zenletia.VB6.VB.PrinterHelper.Printer.EndDoc();
            }
        }

        /// <summary>
        /// Fills the display board with every field of culvert index and one list line per lot for
        /// CountIndex lots, then shows it.
        /// </summary>
        internal static void Print2DisplayBoard(int index, int CountIndex)
        {
            // The board is closed before its labels and lot list are filled again. The list below
            // is only inserted into and is never cleared in this method.
            frmDisplayBoard.DefInstance.Close();
            // The caption is the open file's name when there is one, otherwise the main window's
            // caption.
            if (Module1.Filename.Length != 0)
            {
                // The Length test means Module1.Filename must not be null at this point. An empty
                // name falls back to the main window's caption.
                frmDisplayBoard.DefInstance.Text = Module1.Filename;
            }
            else
            {
                frmDisplayBoard.DefInstance.Text = frmMain.DefInstance.Text;
            }
            // Most labels get four trailing spaces after their text. The station label below gets
            // five.
            frmDisplayBoard.DefInstance.lblPjtName.Text = Module1.MyProject.Name + "    ";
            frmDisplayBoard.DefInstance.lblPjtNo.Text = Module1.MyProject.PorjectNo + "    ";
            frmDisplayBoard.DefInstance.lblControlNo.Text = Module1.MyProject.ControlNo + "    ";
            frmDisplayBoard.DefInstance.lblDescrpt.Text = Module1.MyProject.Descrpt + "    ";
            // Date and time are joined with a space on each side of Strings.Chr(64), the same as
            // on the printed reports.
            frmDisplayBoard.DefInstance.lblDateTime.Text = Module1.MyProject.Date + " " + Strings.Chr(64) + " " + Module1.MyProject.Time + "    ";
            frmDisplayBoard.DefInstance.lblDesinger.Text = Module1.MyProject.Designer + "    ";
            frmDisplayBoard.DefInstance.lblCulvertID.Text = Module1.PjtCulvert[index].CulvertNo + "    ";
            frmDisplayBoard.DefInstance.lblCulvertSta.Text = Module1.PjtCulvert[index].CulvertDescpt + "     ";
            frmDisplayBoard.DefInstance.lblReturnPd.Text = Module1.PjtCulvert[index].ReturnPeriod + " year    ";
            frmDisplayBoard.DefInstance.lblRFZone.Text = Module1.PjtCulvert[index].CulvertIntInfo.RainfallZone + "    ";
            string tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteValue, Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleRemote);
            frmDisplayBoard.DefInstance.lblRemotePt.Text = tmpLenIntervalStr + "    ";
            tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertValue, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvert);
            frmDisplayBoard.DefInstance.lblCulvertPt.Text = tmpLenIntervalStr + "    ";
            tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.LenTravelValue, Module1.PjtCulvert[index].CulvertIntInfo.LenTravelUnit, Module1.PjtCulvert[index].CulvertIntInfo.LenTravel);
            frmDisplayBoard.DefInstance.lblLenTravel.Text = tmpLenIntervalStr + "    ";
            frmDisplayBoard.DefInstance.lblSlope.Text = Module1.PjtCulvert[index].CulvertIntInfo.Slope + " ft/ft    ";
            // TC is divided by Factor4TC to show the uncorrected time, in the same 00.00 pattern
            // as the other outputs. For example, TC 24 with factor 1.2 shows as 20.00 min.
            frmDisplayBoard.DefInstance.lblTC.Text = StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC / Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC, "00.00") + " min    ";
            frmDisplayBoard.DefInstance.lblCorFactor.Text = Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC + " (" + Module1.PjtCulvert[index].CulvertIntInfo.Factor4TCSource + ")    ";
            // The corrected time is shown as stored, so its number of decimals follows the value
            // itself.
            frmDisplayBoard.DefInstance.lblCorTC.Text = Module1.PjtCulvert[index].CulvertIntInfo.TC + " min    ";
            // This is the same rounding to whole mm/hr as the printed report: 4.2 in/hr shows as
            // 107 mm/hr.
            int intINmmhr = Convert.ToInt32(25.4 * Module1.PjtCulvert[index].CulvertI);
            frmDisplayBoard.DefInstance.lblIntensity.Text = Module1.PjtCulvert[index].CulvertI + " in/hr (" + intINmmhr + " mm/hr)    ";
            // lotLine is rebuilt from scratch for each lot, so no text carries over from one list
            // line to the next.
            string lotLine = string.Empty;
            double qValueCFS;
            double qValueCMS;
            // Each lot becomes one line: surface, area in its entered unit, C to two decimals and
            // the lot description, separated by a comma and two spaces. Items are inserted at
            // their own index, so they stay in lot order.
            for (int lotIdx = 0; lotIdx <= CountIndex - 1; lotIdx++)
            {
                lotLine = Module1.PjtCulvert[index].CulvertLot[lotIdx].Surface + ",  " + Module4.DisplayArea(Module1.PjtCulvert[index].CulvertLot[lotIdx].AreaUnitEntered, Module1.PjtCulvert[index].CulvertLot[lotIdx].Area) + ",  " + StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[lotIdx].RunoffCoeff, "0.00") + ",  " + Module1.PjtCulvert[index].CulvertLot[lotIdx].Descrpt;
                // Inserting at lotIdx never goes past the list's current count in this loop,
                // because each pass adds one item before the index grows by one. If the list
                // already held items, the new lines are placed in front of them.
                frmDisplayBoard.DefInstance.lstArea.Items.Insert(lotIdx, lotLine);
            }
            // The lot count label shows LotCount, while the list above follows CountIndex.
            frmDisplayBoard.DefInstance.lblLotNo.Text = Module1.PjtCulvert[index].LotCount + "    ";
            // Total area and weighted C are shown as stored, with no unit text. The other outputs
            // put acres after the area.
            frmDisplayBoard.DefInstance.lblTotalArea.Text = Module1.PjtCulvert[index].CulvertA + "    ";
            frmDisplayBoard.DefInstance.lblC.Text = Module1.PjtCulvert[index].CulvertC + "    ";
            // Q is rounded to one decimal before the metric value is derived, as in the printed
            // and screen reports.
            qValueCFS = double.Parse(StringsHelper.Format(Module1.PjtCulvert[index].CulvertC * Module1.PjtCulvert[index].CulvertI * Module1.PjtCulvert[index].CulvertA, "0.0"));
            qValueCMS = double.Parse(StringsHelper.Format(0.0283 * qValueCFS, "0.0"));
            // The text is the same cfs (cms) form as on the screen and in the printed reports,
            // followed by the four trailing spaces the other labels get.
            frmDisplayBoard.DefInstance.lblQ.Text = Conversion.Str(qValueCFS).Trim() + " cfs (" + Conversion.Str(qValueCMS).Trim() + " cms)    ";
            // Show is called once, after every label and every list line has been set.
            frmDisplayBoard.DefInstance.Show();
        }

        /// <summary>
        /// Writes a text report for culvert index to FilePath in sections of Key=Value lines:
        /// project, intensity, drainage area, result and summary. OpenMode.Output creates the file
        /// or replaces an existing one.
        /// </summary>
        internal static void Print2FileCrtCulvert(string FilePath, int index)
        {
            // File number 111 is fixed and must not already be open when this runs. Both summary
            // branches close it at the end.
            Microsoft.VisualBasic.FileSystem.FileOpen(111, FilePath, Microsoft.VisualBasic.OpenMode.Output, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);
            // FindSummaryI runs here, before any lines are written. FindSummaryGround and then
            // FindSummaryWC run after the result section, in the same order as in the printed
            // reports.
            Module7.FindSummaryI(Module1.PTC[index], Module1.PLEnd[index], Module1.PUEnd[index], Module1.PLC1[index], Module1.PLC2[index], Module1.PUC1[index], Module1.PUC2[index]);

            // The file is a run of bracketed section names, each followed by its Key=Value lines
            // and then a blank line. The key texts are identical to those in
            // Print2FileAllCulverts.
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "[VALVITEC DEPARTMENT OF TRANSPORTATION- RATIONAL METHOD APPLICATION]" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "[PROJECT INFO]" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Project Name=" + Module1.MyProject.Name });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Project No=" + Module1.MyProject.PorjectNo });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Control No=" + Module1.MyProject.ControlNo });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Porject Description=" + Module1.MyProject.Descrpt });
            // Date and Time go on separate lines here, while the screen, the printed reports and
            // the board join them into one value.
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Date=" + Module1.MyProject.Date });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Time=" + Module1.MyProject.Time });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Designer=" + Module1.MyProject.Designer });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "[INTENSITY INFO]" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Culvert ID=" + Module1.PjtCulvert[index].CulvertNo });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Culvert STA/DESC=" + Module1.PjtCulvert[index].CulvertDescpt });
            // The return period is written as its stored text with the word year after it, with no
            // conversion to a number.
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Return Period=" + Module1.PjtCulvert[index].ReturnPeriod + " year" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Valvitec Rainfall Zone=" + Module1.PjtCulvert[index].CulvertIntInfo.RainfallZone });
            string tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteValue, Module1.PjtCulvert[index].CulvertIntInfo.EleRemoteUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleRemote);
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Elevation of Most Remote Point Above Inlet=" + tmpLenIntervalStr });
            tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertValue, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvertUnit, Module1.PjtCulvert[index].CulvertIntInfo.EleCulvert);
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Elevation of Culvert Inlet/Basin Outlet=" + tmpLenIntervalStr });
            tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[index].CulvertIntInfo.LenTravelValue, Module1.PjtCulvert[index].CulvertIntInfo.LenTravelUnit, Module1.PjtCulvert[index].CulvertIntInfo.LenTravel);
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Max. Length of Travel=" + tmpLenIntervalStr });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Slope of Channel=" + Module1.PjtCulvert[index].CulvertIntInfo.Slope + " ft/ft" });
            // The uncorrected time is computed as in the other outputs: TC / Factor4TC in the
            // 00.00 pattern.
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Time of Concentration=" + StringsHelper.Format(Module1.PjtCulvert[index].CulvertIntInfo.TC / Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC, "00.00") + " min" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Time of Concentration Correction Factor=" + Module1.PjtCulvert[index].CulvertIntInfo.Factor4TC + " (" + Module1.PjtCulvert[index].CulvertIntInfo.Factor4TCSource + ")" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Corrected Time of Concentration=" + Module1.PjtCulvert[index].CulvertIntInfo.TC + " min" });
            // This is rounded to whole mm/hr, the same as the printed report.
            int intINmmhr = Convert.ToInt32(25.4 * Module1.PjtCulvert[index].CulvertI);
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Rainfall Intensity (i)=" + Module1.PjtCulvert[index].CulvertI + " in/hr (" + intINmmhr + " mm/hr)" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "[DRAINAGE AREA INFO]" });
            string lotTmpStr3;
            // LotCount is text. double.Parse throws FormatException when it is not a number, and a
            // count of 0 writes no lot lines.
            for (int intXq = 0; intXq <= Convert.ToInt32(double.Parse(Module1.PjtCulvert[index].LotCount) - 1.0); intXq++)
            {
                lotTmpStr3 = Module4.DisplayArea(Module1.PjtCulvert[index].CulvertLot[intXq].AreaUnitEntered, Module1.PjtCulvert[index].CulvertLot[intXq].Area);
                // Each lot line holds the surface, the area text and C to two decimals, separated
                // by a comma and one space. The lot description that the display board adds is not
                // written here.
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { Module1.PjtCulvert[index].CulvertLot[intXq].Surface + ", " + lotTmpStr3 + ", " + StringsHelper.Format(Module1.PjtCulvert[index].CulvertLot[intXq].RunoffCoeff, "0.00") });
            }
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "" });
            // Totals are written as stored. The area gets acres after it, and C gets no unit.
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Total Area (A)=" + Module1.PjtCulvert[index].CulvertA + " acres" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Weighted C=" + Module1.PjtCulvert[index].CulvertC });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "" });
            // Q is rounded to one decimal through the 0.0 pattern and parsed back. The cms value
            // is then taken from that rounded figure, as in the other outputs.
            double dblQcfs = double.Parse(StringsHelper.Format(Module1.PjtCulvert[index].CulvertC * Module1.PjtCulvert[index].CulvertI * Module1.PjtCulvert[index].CulvertA, "0.0"));
            double dblQcms = double.Parse(StringsHelper.Format(0.0283 * dblQcfs, "0.0"));
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "[COMPUTATAION RESULT]" });
            // The doubles are joined with their own string form here, so no leading space appears
            // and no Trim is needed.
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Q=CiA=" + dblQcfs + " cfs (" + dblQcms + " cms)" });
            Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "" });

            // SummaryCValue[index] is read only after FindSummaryGround has run for this culvert.
            Module7.FindSummaryGround(index);
            if (Module1.SummaryCValue[index] < 0)
            {
                // On this branch the summary section holds only its heading and one notice line,
                // with no blank line after it.
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "[SUMMARY]" });
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Summary is not available due to the user-defined sureface characters and C values" });

                // Both branches close file 111, so a later call can open the same number again.
                Microsoft.VisualBasic.FileSystem.FileClose(new int[] { 111 });
            }
            else
            {
                // FindSummaryWC runs only when SummaryCValue is not negative, and before the table
                // rows below read MySummaryQ.
                Module7.FindSummaryWC(index);
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "[SUMMARY]" });
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "" });
                // The heading lines are fixed text. The data rows below line up with them only
                // through the widths of their Format patterns.
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Return  Weighted C     i       A           Q  " });
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "Period                                        " });
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "(year)              (in/hr)  (acre)      (cfs)" });
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "----------------------------------------------" });
                for (int intX = 0; intX <= 6; intX++)
                {
                    if (Module1.MySummaryQ[intX].ReturnPeriod == StringsHelper.ToDoubleSafe(Module1.PjtCulvert[index].ReturnPeriod))
                    {
                        // The asterisk plus a four-character period keeps the same width as the
                        // five-character period of other rows. The fields are concatenated, so
                        // each pattern's width sets its column: 12 for C, 8 for i, 10 for A and 10
                        // for Q.
                        Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] {"*" + StringsHelper.Format(Module1.MySummaryQ[intX].ReturnPeriod, "@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].WC, "0.00"),"@@@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].i, "0.0"),"@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].A,"0.0"),"@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].Q,"0.0"),"@@@@@@@@@@")});
                    }
                    else
                    {
                        Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { StringsHelper.Format(Module1.MySummaryQ[intX].ReturnPeriod, "@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].WC, "0.00"),"@@@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].i, "0.0"),"@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].A,"0.0"),"@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX].Q,"0.0"),"@@@@@@@@@@")});
                    }
                }
                // A closing rule and a blank line end the table, and then the file is closed.
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "----------------------------------------------" });
                Microsoft.VisualBasic.FileSystem.PrintLine(111, new object[] { "" });
                Microsoft.VisualBasic.FileSystem.FileClose(new int[] { 111 });
            }
        }

        /// <summary>
        /// Writes one file with the project block once, followed by the intensity, drainage-area,
        /// result and summary sections for each of the CulvertCount culverts. It uses file number 112,
        /// which is closed once after all culverts.
        /// </summary>
        internal static void Print2FileAllCulverts(string FilePath)
        {
            // OpenMode.Output creates the file or replaces an existing one. File number 112 stays
            // open through the whole culvert loop and is closed only after it.
            Microsoft.VisualBasic.FileSystem.FileOpen(112, FilePath, Microsoft.VisualBasic.OpenMode.Output, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);

            // The project block is written once at the top, with the same keys and order as in the
            // single-culvert file.
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "[VALVITEC DEPARTMENT OF TRANSPORTATION- RATIONAL METHOD APPLICATION]" });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "[PROJECT INFO]" });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Project Name=" + Module1.MyProject.Name });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Project No=" + Module1.MyProject.PorjectNo });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Control No=" + Module1.MyProject.ControlNo });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Porject Description=" + Module1.MyProject.Descrpt });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Date=" + Module1.MyProject.Date });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Time=" + Module1.MyProject.Time });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Designer=" + Module1.MyProject.Designer });
            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "" });
            // These working values are declared once here and overwritten for each culvert inside
            // the loop.
            string tmpLenIntervalStr = string.Empty;
            double dblImmhr = 0.0;
            double dblQcfs = 0.0;
            double dblQcms = 0.0;
            // Every culvert from 0 to CulvertCount - 1, the ones the caller checked, is written.
            // PTC, PLEnd, PUEnd, PLC1, PLC2, PUC1, PUC2 and SummaryCValue must therefore have an
            // entry for each of those indices.
            for (int intXj = 0; intXj <= Module1.CulvertCount - 1; intXj++)
            {
                // FindSummaryI is called at the start of each culvert's section, before anything
                // about that culvert is written, as in the single-culvert file.
                Module7.FindSummaryI(Module1.PTC[intXj], Module1.PLEnd[intXj], Module1.PUEnd[intXj], Module1.PLC1[intXj], Module1.PLC2[intXj], Module1.PUC1[intXj], Module1.PUC2[intXj]);
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "[INTENSITY INFO]" });
                // Each culvert's section opens with the intensity block. Between culverts, the
                // only separator is the blank line that ends the previous culvert's summary.
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Culvert ID=" + Module1.PjtCulvert[intXj].CulvertNo });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Culvert STA/DESC=" + Module1.PjtCulvert[intXj].CulvertDescpt });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Return Period=" + Module1.PjtCulvert[intXj].ReturnPeriod + " year" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Valvitec Rainfall Zone=" + Module1.PjtCulvert[intXj].CulvertIntInfo.RainfallZone });
                tmpLenIntervalStr = "";
                tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[intXj].CulvertIntInfo.EleRemoteValue, Module1.PjtCulvert[intXj].CulvertIntInfo.EleRemoteUnit, Module1.PjtCulvert[intXj].CulvertIntInfo.EleRemote);
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Elevation of Most Remote Point Above Inlet=" + tmpLenIntervalStr });
                tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[intXj].CulvertIntInfo.EleCulvertValue, Module1.PjtCulvert[intXj].CulvertIntInfo.EleCulvertUnit, Module1.PjtCulvert[intXj].CulvertIntInfo.EleCulvert);
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Elevation of Culvert Inlet/Basin Outlet=" + tmpLenIntervalStr });
                tmpLenIntervalStr = Module4.DisplayLength(Module1.PjtCulvert[intXj].CulvertIntInfo.LenTravelValue, Module1.PjtCulvert[intXj].CulvertIntInfo.LenTravelUnit, Module1.PjtCulvert[intXj].CulvertIntInfo.LenTravel);
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Max. Length of Travel=" + tmpLenIntervalStr });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Slope of Channel=" + Module1.PjtCulvert[intXj].CulvertIntInfo.Slope + " ft/ft" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Time of Concentration=" + StringsHelper.Format(Module1.PjtCulvert[intXj].CulvertIntInfo.TC / Module1.PjtCulvert[intXj].CulvertIntInfo.Factor4TC, "00.00") + " min" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Time of Concentration Correction Factor=" + Module1.PjtCulvert[intXj].CulvertIntInfo.Factor4TC + " (" + Module1.PjtCulvert[intXj].CulvertIntInfo.Factor4TCSource + ")" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Corrected Time of Concentration=" + Module1.PjtCulvert[intXj].CulvertIntInfo.TC + " min" });
                // The mm/hr value is not rounded here, so this file may show 106.68 mm/hr where
                // the single-culvert outputs show 107.
                dblImmhr = 25.4 * Module1.PjtCulvert[intXj].CulvertI;
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Rainfall Intensity (i)=" + Module1.PjtCulvert[intXj].CulvertI + " in/hr (" + dblImmhr + " mm/hr)" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "[DRAINAGE AREA INFO]" });
                string lotTmpStr3;
                // Each culvert's own LotCount text is parsed here, the same way as in the
                // single-culvert file. So culverts with different lot counts get lot lists of
                // different lengths.
                for (int intYq = 0; intYq <= Convert.ToInt32(double.Parse(Module1.PjtCulvert[intXj].LotCount) - 1.0); intYq++)
                {
                    lotTmpStr3 = Module4.DisplayArea(Module1.PjtCulvert[intXj].CulvertLot[intYq].AreaUnitEntered, Module1.PjtCulvert[intXj].CulvertLot[intYq].Area);
                    // Each lot line has the same form as in the single-culvert file: surface, area
                    // text and C to two decimals, separated by a comma and a space.
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { Module1.PjtCulvert[intXj].CulvertLot[intYq].Surface + ", " + lotTmpStr3 + ", " + StringsHelper.Format(Module1.PjtCulvert[intXj].CulvertLot[intYq].RunoffCoeff, "0.00") });
                }
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Total Area (A)=" + Module1.PjtCulvert[intXj].CulvertA + " acres" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Weighted C=" + Module1.PjtCulvert[intXj].CulvertC });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "" });
                // Q in cfs is rounded to one decimal, and the cms value is derived from it.
                dblQcfs = double.Parse(StringsHelper.Format(Module1.PjtCulvert[intXj].CulvertC * Module1.PjtCulvert[intXj].CulvertI * Module1.PjtCulvert[intXj].CulvertA, "0.0"));
                dblQcms = double.Parse(StringsHelper.Format(0.0283 * dblQcfs, "0.0"));
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "[COMPUTATAION RESULT]" });
                // Q and its cms value are joined to the text directly, as in the single-culvert
                // file, so no leading space appears before the numbers.
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Q=CiA=" + dblQcfs + " cfs (" + dblQcms + " cms)" });
                Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "" });

                // FindSummaryGround runs for this culvert before its SummaryCValue is read on the
                // next line.
                Module7.FindSummaryGround(intXj);
                // A culvert without a summary gets the notice and a blank line. The loop then goes
                // on to the next culvert and the file stays open until after the loop.
                if (Module1.SummaryCValue[intXj] < 0)
                {
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "[SUMMARY]" });
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Summary is not available because of the user-defined sureface characters and C values" });
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "" });
                }
                else
                {
                    // Only a culvert with a non-negative SummaryCValue reaches FindSummaryWC. The
                    // table below reads MySummaryQ right after it.
                    Module7.FindSummaryWC(intXj);
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "[SUMMARY]" });
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "" });
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Return  Weighted C     i       A           Q  " });
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "Period                                        " });
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "(year)              (in/hr)  (acre)      (cfs)" });
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "----------------------------------------------" });
                    // There are seven rows per culvert; MySummaryQ must hold indices 0 to 6 after
                    // FindSummaryWC.
                    for (int intX11 = 0; intX11 <= 6; intX11++)
                    {
                        if (Module1.MySummaryQ[intX11].ReturnPeriod == StringsHelper.ToDoubleSafe(Module1.PjtCulvert[intXj].ReturnPeriod))
                        {
                            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "*" + StringsHelper.Format(Module1.MySummaryQ[intX11].ReturnPeriod, "@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX11].WC, "0.00"), "@@@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX11].i, "0.0"), "@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX11].A, "0.0"), "@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX11].Q, "0.0"), "@@@@@@@@@@") });
                        }
                        else
                        {
                            Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { StringsHelper.Format(Module1.MySummaryQ[intX11].ReturnPeriod, "@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX11].WC, "0.00"), "@@@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX11].i, "0.0"), "@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX11].A, "0.0"), "@@@@@@@@@@") + StringsHelper.Format(StringsHelper.Format(Module1.MySummaryQ[intX11].Q, "0.0"), "@@@@@@@@@@") });
                        }
                    }
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "----------------------------------------------" });
                    Microsoft.VisualBasic.FileSystem.PrintLine(112, new object[] { "" });
                }
            }
            // The file is closed once, after the last culvert. With CulvertCount 0 the loop does
            // not run, so the file holds only the project block.
            Microsoft.VisualBasic.FileSystem.FileClose(new int[] { 112 });
        }
    }
}
