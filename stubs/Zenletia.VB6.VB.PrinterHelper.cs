// Stand-in for the printer (a device) behind the maker's Zenletia.VB6.VB.PrinterHelper. It lays the
// text out in character cells, CurrentX a column and CurrentY a row, and at each EndDoc appends the
// document as plain text, a form feed between pages, to RMA-printer.txt in the temp folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace Zenletia.VB6.VB
{
    public class PrinterHelper
    {
        public static readonly PrinterHelper Printer = new PrinterHelper();

        public static string OutputPath
        {
            get { return Path.Combine(Path.GetTempPath(), "RMA-printer.txt"); }
        }

        readonly List<List<StringBuilder>> pages = new List<List<StringBuilder>> { new List<StringBuilder>() };

        public int CurrentX { get; set; }
        public int CurrentY { get; set; }
        public bool FontBold { get; set; }
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public int ScaleMode { get; set; }
        public int Orientation { get; set; }

        /// <summary>The printer chosen in the program; its name is shown, and the text still goes to OutputPath.</summary>
        public System.Drawing.Printing.PrinterSettings PrinterSettings { get; set; }

        public string DeviceName
        {
            get { return PrinterSettings == null ? OutputPath : PrinterSettings.PrinterName + " (" + OutputPath + ")"; }
        }

        void Put(int column, int row, string text)
        {
            List<StringBuilder> page = pages[pages.Count - 1];
            while (page.Count <= row)
            {
                page.Add(new StringBuilder());
            }
            StringBuilder line = page[row];
            if (line.Length < column + text.Length)
            {
                line.Append(' ', column + text.Length - line.Length);
            }
            line.Remove(column, text.Length).Insert(column, text);
        }

        /// <summary>VB6 Print: items after the first start at the next 14-column print zone.</summary>
        public void Print(object[] items)
        {
            int column = Math.Max(0, CurrentX);
            for (int i = 0; i < items.Length; i++)
            {
                if (i > 0)
                {
                    column = (column / 14 + 1) * 14;
                }
                string text = Convert.ToString(items[i]);
                Put(column, Math.Max(0, CurrentY), text);
                column += text.Length;
            }
            CurrentX = 0;
            CurrentY++;
        }

        public void Line(Point from, Point to, bool relative, bool box, bool fill, bool color)
        {
            Put(Math.Min(from.X, to.X), from.Y, new string('-', Math.Abs(to.X - from.X)));
        }

        public void NewPage()
        {
            pages.Add(new List<StringBuilder>());
            CurrentX = 0;
            CurrentY = 0;
        }

        public void EndDoc()
        {
            StringBuilder document = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
            {
                if (i > 0)
                {
                    document.Append('\f').AppendLine();
                }
                foreach (StringBuilder line in pages[i])
                {
                    document.AppendLine(line.ToString().TrimEnd());
                }
            }
            File.AppendAllText(OutputPath, document.ToString());
            pages.Clear();
            NewPage();
        }
    }
}
