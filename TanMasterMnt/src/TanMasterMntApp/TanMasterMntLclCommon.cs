#define ASSERT_APPLI_MAIN
#define ASSERT_BASECONTROL
#define KEEP_FORM_AND_CONTROL_VARS

using AppliTech.WorkFrame;

namespace TanMasterMntApp
{
	/// <summary>
	/// Common object of this screen: it holds the staff master that the application, the key item
	/// and the name item share.
	/// </summary>
	internal class TanMasterMntLclCommon: AppliTech.WorkFrame.CommonBase, TanMasterMnt.Common, TanMasterMnt_従業員コード.Common, Hanbai.Item.従業員氏名.Common
	{
		private Hanbai.従業員マスタ pv_従業員マスタ;

		internal TanMasterMntLclCommon(FormBase pm_fB)
		{
        }

		/// <summary>
		/// 従業員マスタ
		/// </summary>
		public Hanbai.従業員マスタ 従業員マスタ
		{
			get
			{
				return this.pv_従業員マスタ;
			}
			set
			{
				this.pv_従業員マスタ = value;
			}
		}
    }
}
