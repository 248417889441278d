/*
 * Defines the tax rounding-method codes 切り捨て (1), 四捨五入 (2) and 切り上げ (3), validates entered values
 * and derives a customer's method from the customer master.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 税端数処理区分 の概要の説明です。
    /// </summary>
	public class 税端数処理区分 : InteractiveItem
	{
		public const int WRONG_TAX_HASU_SHORI = 10030;
		public const int 切り捨て = 1;
		public const int 四捨五入 = 2;
		public const int 切り上げ = 3;
		/// <summary>
		/// Null passes, while any value outside 1 to 3, such as 4, returns WRONG_TAX_HASU_SHORI
		/// (10030); Uriage.CalcTax maps these codes to its rounding modes.
		/// </summary>
		public int CheckLC(WrpInteger 税端数処理区分)
		{
			if(税端数処理区分 == null) return 0;
			if (税端数処理区分.IntegerV == 切り捨て ||
				 税端数処理区分.IntegerV == 四捨五入 ||
				 税端数処理区分.IntegerV == 切り上げ) return 0;
			return WRONG_TAX_HASU_SHORI;
		}

		/// <summary>
		/// Returns null when the customer code is not found.
		/// </summary>
		public WrpInteger Derived(FormBase FB, string 得意先コード)
		{
			Common common = (Common)FB.getCommon();
			得意先マスタ MT = common.得意先マスタ;
			if (!MT.FetchQuick(得意先コード)) return null;
			return MT.Data.Get税端数処理区分();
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
