/*
 * Derives a customer's payment-month setting from the customer master, giving null when the
 * customer code is not found.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 支払月区分の概要の説明です。
    /// </summary>
	public class 支払月区分 : InteractiveItem
	{
		public WrpInteger Derived(FormBase FB, string 得意先コード)
		{
			Common common = (Common)FB.getCommon();
			得意先マスタ MT = common.得意先マスタ;
			if (!MT.FetchQuick(得意先コード)) return null;
			return MT.Data.Get支払月区分();
		}

		public interface Common
		{
			得意先マスタ 得意先マスタ
			{
				get;
				set;
			}
		}
	}
}
