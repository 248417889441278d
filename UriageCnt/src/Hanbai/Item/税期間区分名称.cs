/*
 * Turns a tax-period code into its display name, returning string.Empty for any code outside 1 to
 * 3.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 税期間区分名称 の概要の説明です。
	/// </summary>
	public class 税期間区分名称
	{
		public string DerivedLC(int 税期間区分)
		{
			switch(税期間区分)
			{
				case Hanbai.Item.税期間区分.請求単位:	return "請求単位";
				case Hanbai.Item.税期間区分.伝票単位:	return "伝票単位";
				case Hanbai.Item.税期間区分.明細単位:	return "明細単位";
				default: return string.Empty;
			}
		}
	}
}
