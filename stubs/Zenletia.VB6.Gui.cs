// Stand-in for the maker's Zenletia.VB6.Gui helpers, which can't be had. Only the members that RMA
// calls, written from its callers.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Zenletia.VB6.Gui
{
    public class ListBoxHelper
    {
        public static int GetSelectedIndex(ListBox list)
        {
            return list.SelectedIndex;
        }
    }

    public static class SSTabHelper
    {
        public static int GetSelectedIndex(TabControl tab)
        {
            return tab.SelectedIndex;
        }

        public static void SetSelectedIndex(TabControl tab, int index)
        {
            tab.SelectedIndex = index;
        }
    }

    public class CommandButtonHelper
    {
        /// <summary>VB6 Style: 0 standard, 1 graphical.</summary>
        public void SetStyle(Button button, int style)
        {
            button.FlatStyle = style == 1 ? FlatStyle.Flat : FlatStyle.Standard;
        }
    }

    /// <summary>VB6 Form.Print with CurrentX and CurrentY in pixels, kept drawn as AutoRedraw keeps it.
    /// VB6's menu bar lay outside the client area, so lines are drawn below a menu strip docked at the top.</summary>
    public static class ControlHelper
    {
        class Canvas
        {
            public float X;
            public float Y;
            public readonly List<Line> Lines = new List<Line>();
        }

        class Line
        {
            public PointF At;
            public string Text;
            public Font Font;
        }

        static readonly ConditionalWeakTable<Control, Canvas> canvases = new ConditionalWeakTable<Control, Canvas>();

        static Canvas Of(Control control)
        {
            Canvas canvas;
            if (!canvases.TryGetValue(control, out canvas))
            {
                canvas = new Canvas();
                canvases.Add(control, canvas);
                control.Paint += delegate(object sender, PaintEventArgs e)
                {
                    float top = control.Controls.OfType<MenuStrip>().Where(m => m.Dock == DockStyle.Top).Sum(m => m.Height);
                    foreach (var line in canvas.Lines)
                    {
                        e.Graphics.DrawString(line.Text, line.Font, Brushes.Black, line.At.X, line.At.Y + top);
                    }
                };
            }
            return canvas;
        }

        public static void setCurrentX(Control control, double x)
        {
            Of(control).X = (float)x;
        }

        public static void setCurrentY(Control control, double y)
        {
            Of(control).Y = (float)y;
        }

        public static float getCurrentY(Control control)
        {
            return Of(control).Y;
        }

        public static void Print(Control control, object[] items)
        {
            Canvas canvas = Of(control);
            canvas.Lines.Add(new Line { At = new PointF(canvas.X, canvas.Y), Text = string.Concat(items), Font = control.Font });
            canvas.X = 0;
            canvas.Y += control.Font.GetHeight();
            control.Invalidate();
        }
    }
}
