#define ASSERT_APPLI_MAIN
#define ASSERT_BASECONTROL
#define KEEP_FORM_AND_CONTROL_VARS

using AppliTech.WorkFrame;

namespace TanMasterMntApp
{
	/// <summary>
	/// Place for helpers shared within this screen; it has none yet.
	/// </summary>
	internal class TanMasterMntLclCommon: AppliTech.WorkFrame.CommonBase
	{
		internal TanMasterMntLclCommon(FormBase pm_fB)
		{
        }
    }
}
