/*
 * Derives a tax rate: the customer's own tax-rate code wins over the passed code, and the chosen
 * code is looked up in the tax-rate master.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 税率 の概要の説明です。
	/// </summary>
	public class 税率 : InteractiveItem
	{
		public WrpDecimal Derived(FormBase fb, string 得意先コード, WrpInteger 税率コード)
		{
			Common common = (Common)fb.getCommon();
			得意先マスタ MT = common.得意先マスタ;
			if (!MT.FetchQuick(得意先コード)) return null;

			// 得意先毎に定まった税率のコードを求める
			WrpInteger tax_code = MT.Data.Get税率コード();

			// With customer code 2 and passed code 1, code 2 is used; the passed code matters only
			// when the customer has none, and null results if neither exists.
			WrpInteger code = 税率コード;
			if ( tax_code != null ) code = tax_code; 
			if (code == null) return null;

			// Also null when the chosen code is absent from the tax-rate master.
			if (!common.税率マスタ.FetchQuick(code)) return null;
				
			return common.税率マスタ.Data.Get税率();
		}

		public interface Common
		{
			得意先マスタ 得意先マスタ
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
