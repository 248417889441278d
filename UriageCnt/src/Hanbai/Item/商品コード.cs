/*
 * Validates a product code by fetching it from the product master on the form's shared common.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 商品コード の概要の説明です。
    /// </summary>
	public class 商品コード : InteractiveItem
	{
		public const int SHO_CODE_NOT_FOUND = 1020;

		/// <summary>
		/// Returns 0 when FetchQuick finds the product, else SHO_CODE_NOT_FOUND (1020).
		/// </summary>
		public int Check(FormBase FB, string 商品コード)
		{
			Common common = (Common)FB.getCommon();
			if (!common.商品マスタ.FetchQuick(商品コード)) return SHO_CODE_NOT_FOUND;		
			return 0;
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
