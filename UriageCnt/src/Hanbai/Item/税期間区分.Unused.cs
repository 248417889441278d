/*
 * Defines the tax-period codes 請求単位 (1), 伝票単位 (2) and 明細単位 (3) and derives a customer's period
 * from the customer master.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 税期間区分 の概要の説明です。
    /// </summary>
	public class 税期間区分 : InteractiveItem
	{
		public const int 請求単位 = 1;
		public const int 伝票単位 = 2;
		public const int 明細単位 = 3;

		public WrpInteger Derived(FormBase FB, string 得意先コード)
		{
			Common common = (Common)FB.getCommon();
			得意先マスタ MT = common.得意先マスタ;
			if (!MT.FetchQuick(得意先コード)) return null;
			// 請求単位か伝票単位ならデフォルトの明細--->伝票に変更する
			int val = MT.Data.Get税期間区分().IntegerV;
			if(val == 請求単位 || val == 伝票単位) val = 伝票単位;
			// A new wrapper is built from the mapped number, so a stored 1 returns 2 and a stored
			// 3 returns 3.
			return new WrpInteger(val);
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
