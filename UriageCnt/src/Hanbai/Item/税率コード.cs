/*
 * Validates a tax-rate code against the tax-rate master and derives a product's tax-rate code from
 * the product master, both reached through the form's shared common.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 税率コード の概要の説明です。
    /// </summary>
	public class 税率コード : InteractiveItem
	{
		public const int TAX_CODE_NOT_FOUND = 1040;

		public 税率コード()
		{
		}
		/// <summary>
		/// Returns 0 when the code exists and TAX_CODE_NOT_FOUND (1040) otherwise.
		/// </summary>
		public int Check(FormBase fb, WrpInteger 税率コード)
		{
			Common common = (Common)fb.getCommon();
			// 未入力のコードはどの税率も指さない
			if (税率コード == null) return TAX_CODE_NOT_FOUND;
			// Reuses the row already read when its code matches, skipping another lookup.
			if (common.税率マスタ.IsReadFromDB() && common.税率マスタ.Data.Get税率コード().IntegerV == 税率コード.IntegerV) return 0;
			// Without a matching loaded row, FetchQuick decides.
			if (common.税率マスタ.FetchQuick(税率コード)) return 0;
			return TAX_CODE_NOT_FOUND;
		}

		/// <summary>
		/// Returns null when the product code is not found; otherwise the tax-rate code stored on
		/// the product.
		/// </summary>
		public WrpInteger Derived(FormBase FB, string 商品コード)
		{
			Common common = (Common)FB.getCommon();
			商品マスタ MT = common.商品マスタ;
			if (!MT.FetchQuick(商品コード)) return null;
			return MT.Data.Get税率コード();
		}

		public interface Common
		{
			商品マスタ 商品マスタ
			{
				get;
				set;
			}
			税率マスタ 税率マスタ
			{
				get;
				set;
			}
		}
	}
}
