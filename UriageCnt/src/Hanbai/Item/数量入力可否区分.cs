/*
 * Validates the quantity-input setting, 可 (1) or 否 (2), and derives a product's setting from the
 * product master.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 数量入力可否区分 の概要の説明です。
    /// </summary>
	public class 数量入力可否区分 : InteractiveItem
	{
		public const int WRONG_COUNTABLE = 30010;
		public const int 可 = 1;
		public const int 否 = 2;
		/// <summary>
		/// Null passes; any other value, such as 0 or 3, returns WRONG_COUNTABLE.
		/// </summary>
		public int CheckLC(WrpInteger 数量入力可否区分)
		{
			if(数量入力可否区分 == null) return 0;
			if(数量入力可否区分.IntegerV == 可 || 数量入力可否区分.IntegerV == 否) return 0;
			return WRONG_COUNTABLE;
		}

		/// <summary>
		/// Returns null when the product code is not found.
		/// </summary>
		public WrpInteger Derived(FormBase FB, string 商品コード)
		{
			Common common = (Common)FB.getCommon();
			商品マスタ MT = common.商品マスタ;
			if (!MT.FetchQuick(商品コード)) return null;
			return MT.Data.Get数量入力可否区分();
		}

		public interface Common
		{
			商品マスタ 商品マスタ
			{
				get;
				set;
			}
		}
	}
}
