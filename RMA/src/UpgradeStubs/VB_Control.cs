/*
 * Setting a control's scale mode leaves the control unchanged and only reports
 * "VB.Control.ScaleMode" to NotUpgradedHelper.
 */
using System.Windows.Forms;
using Zenletia.VB6.Utils;

namespace UpgradeStubs
{
	public class VB_Control
	{
		
		public static void  setScaleMode(Control instance, VBRUN_ScaleModeConstantsEnum ScaleMode)
		{
			NotUpgradedHelper.NotifyNotUpgradedElement("VB.Control.ScaleMode");
		}
	}
}
