/*
 * Defines the tax rounding-unit codes 一円単位 (1), 十円単位 (2) and 百円単位 (3), validates entered values
 * and derives a customer's unit from the customer master.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 税端数桁区分 の概要の説明です。
    /// </summary>
	public class 税端数桁区分 : InteractiveItem
	{
		public const int WRONG_TAX_HASU_KETA = 10020;
		public const int 一円単位 = 1;
		public const int 十円単位 = 2;
		public const int 百円単位 = 3;
		/// <summary>
		/// Null passes, while any value outside 1 to 3 returns WRONG_TAX_HASU_KETA (10020);
		/// Uriage.CalcTax shifts the decimal point by this code minus one.
		/// </summary>
		public int CheckLC(WrpInteger 税端数桁区分)
		{
			if(税端数桁区分 == null) return 0;
			if (税端数桁区分.IntegerV == 一円単位 ||
				 税端数桁区分.IntegerV == 十円単位 ||
				 税端数桁区分.IntegerV == 百円単位) return 0;
			return WRONG_TAX_HASU_KETA;
		}

		public WrpInteger Derived(FormBase FB, string 得意先コード)
		{
			Common common = (Common)FB.getCommon();
			得意先マスタ MT = common.得意先マスタ;
			if (!MT.FetchQuick(得意先コード)) return null;
			return MT.Data.Get税端数桁区分();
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
