/*
 * Derives a unit price: a price already on the line is kept, otherwise the price for rank A, B or
 * C is read from the product master.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace UriageApp
{
    /// <summary>
    /// 売上単価 の概要の説明です。
	/// </summary>
	public class 売上単価 : InteractiveItem
	{
		public WrpDecimal Derived(FormBase FB, WrpDecimal 売上単価, string 商品コード, string ランク)
		{
			// An entered price wins, so a later change of product or rank leaves it in place.
			if (売上単価 != null) return 売上単価;
			Common common = (Common)FB.getCommon();
			if (!common.商品マスタ.FetchQuick(商品コード)) return null;
			// A missing or unknown rank gives no price.
			if (ランク == null) return null;
			if (ランク.Equals("A")) return common.商品マスタ.Data.Get単価A();
			if (ランク.Equals("B")) return common.商品マスタ.Data.Get単価B();
			if (ランク.Equals("C")) return common.商品マスタ.Data.Get単価C();
			return null;
		}
		public interface Common
		{
			Hanbai.商品マスタ 商品マスタ
			{
				get;
				set;
			}
		}
	}
}
