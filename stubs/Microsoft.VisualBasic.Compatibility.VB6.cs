// Stand-in for Microsoft.VisualBasic.Compatibility.VB6, which neither Mono nor NuGet serves. Only the
// members that RMA calls, written from its callers, in this very namespace so the given using lines hold.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public enum ScaleMode
    {
        Characters = 4
    }

    public static class Support
    {
        const double TwipsPerPixel = 15.0;

        /// <summary>The item's text, or "" past the end of the list.</summary>
        public static string GetItemString(ListControl list, int index)
        {
            System.Collections.IList items = list is ComboBox ? (System.Collections.IList)((ComboBox)list).Items : ((ListBox)list).Items;
            return index >= 0 && index < items.Count ? list.GetItemText(items[index]) : "";
        }

        public static double TwipsToPixelsX(double twips)
        {
            return twips / TwipsPerPixel;
        }

        public static double TwipsToPixelsY(double twips)
        {
            return twips / TwipsPerPixel;
        }

        /// <summary>Pixels to the given scale; a character row is 240 twips.</summary>
        public static float FromPixelsY(float pixels, ScaleMode scale)
        {
            double twips = pixels * TwipsPerPixel;
            return (float)(scale == ScaleMode.Characters ? twips / 240.0 : pixels);
        }

        public static Font FontChangeBold(Font font, bool bold)
        {
            return new Font(font, bold ? font.Style | FontStyle.Bold : font.Style & ~FontStyle.Bold);
        }

        public static Font FontChangeSize(Font font, float size)
        {
            return new Font(font.FontFamily, size, font.Style);
        }
    }

    /// <summary>VB6 String * n: the value is padded with spaces or cut to the length.</summary>
    public class FixedLengthString
    {
        readonly int length;
        string value;

        public FixedLengthString(int length)
        {
            this.length = length;
            Value = "";
        }

        public string Value
        {
            get { return value; }
            set
            {
                string text = value ?? "";
                this.value = text.Length > length ? text.Substring(0, length) : text.PadRight(length);
            }
        }
    }
}
