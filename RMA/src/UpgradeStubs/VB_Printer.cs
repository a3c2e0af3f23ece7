/*
 * Both scale setters accept a PrinterHelper and a size and perform no action.
 */
namespace UpgradeStubs
{
	public class VB_Printer
	{
		
		public static void  setScaleHeight(Zenletia.VB6.VB.PrinterHelper instance, float ScaleHeight)
		{
		}
		
		public static void  setScaleWidth(Zenletia.VB6.VB.PrinterHelper instance, float ScaleWidth)
		{
		}
	}
}
