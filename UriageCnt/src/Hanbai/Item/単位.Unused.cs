/*
 * Derives a product's unit from the product master, giving null when the product code is not
 * found.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 単位 の概要の説明です。
    /// </summary>
	public class 単位 : InteractiveItem
	{
		public string Derived(FormBase FB, string 商品コード)
		{
			Common common = (Common)FB.getCommon();
			if(!common.商品マスタ.FetchQuick(商品コード)) return null;
			return common.商品マスタ.Data.Get単位();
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
