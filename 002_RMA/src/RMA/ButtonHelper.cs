using System.Drawing;
using System.Windows.Forms;

using Zenletia.VB6.Gui;
namespace RMA
{
	public class ButtonHelper
	{
		/// <summary>
		/// One helper per ButtonHelper; every SetStyle call is passed through to it.
		/// </summary>
		private CommandButtonHelper commandButtonHelper1 = new CommandButtonHelper();
		
		public void  SetMaskColor(Button myBtn, Color myColor)
		{
		}
		
		public void  SetStyle(Button myBtn, int myInt)
		{
			commandButtonHelper1.SetStyle(myBtn, myInt);
		}
	}
}
