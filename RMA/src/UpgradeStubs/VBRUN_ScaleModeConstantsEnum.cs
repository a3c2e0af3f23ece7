/*
 * Declares a single scale-mode constant, characters, with the value 4.
 */
namespace UpgradeStubs
{
	public enum VBRUN_ScaleModeConstantsEnum
	{
		vbCharacters = 4
	}
}
