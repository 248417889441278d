/*
 * Computes a line amount from quantity and price, and makes positive amounts negative for product
 * codes starting with "ZZ".
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace UriageApp
{
    /// <summary>
    /// 売上金額の概要の説明です。
    /// </summary>
	public class 売上金額 : InteractiveItem
	{
		/// <summary>
		/// With both present the amount is their product, e.g. 3 × 150 = 450; if either is missing
		/// the current amount is kept.
		/// </summary>
		public WrpDecimal DerivedLC(WrpDecimal 売上数量, WrpDecimal 売上単価, WrpDecimal 売上金額)
		{
			if (売上数量 == null || 売上単価 == null) return 売上金額;
			return new WrpDecimal(売上数量.DecimalV * 売上単価.DecimalV);
		}

		/// <summary>
		/// Always returns 0; for a "ZZ" code an amount of 500 is written back as −500, while zero
		/// or negative amounts are left as they are.
		/// </summary>
		public int CheckLC(FormBase FB, WrpDecimal 売上金額, string 商品コード)
		{
			if ((商品コード.StartsWith("ZZ")) && (売上金額 != null) && 売上金額.DecimalV > 0)
				FB.setValue(UriageFormBase.ii_売上金額, new WrpDecimal(decimal.Negate(売上金額.DecimalV)));
			return 0;
		}
	}
}
