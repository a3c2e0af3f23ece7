/*
 * Each instance owns one CommandButtonHelper; SetStyle hands the button and style to it, while
 * SetMaskColor does nothing.
 */
using System.Drawing;
using System.Windows.Forms;

using Zenletia.VB6.Gui;
namespace RMA
{
	public class ButtonHelper
	{
		private CommandButtonHelper commandButtonHelper = new CommandButtonHelper();
		
		public void  SetMaskColor(Button myBtn, Color myColor)
		{
		}
		
		public void  SetStyle(Button myBtn, int style)
		{
			commandButtonHelper.SetStyle(myBtn, style);
		}
	}
}
