/*
 * Static accessor returning the vbCharacters member of VBRUN_ScaleModeConstantsEnum.
 */
namespace UpgradeStubs
{
	public class VBRUN_ScaleModeConstants
	{
		public static VBRUN_ScaleModeConstantsEnum getvbCharacters()
		{
			return VBRUN_ScaleModeConstantsEnum.vbCharacters;
		}
	}
}
