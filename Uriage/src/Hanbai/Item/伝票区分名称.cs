/*
 * Converts a numeric slip-category code into its display name, mapping each of the six 伝票区分
 * constants to a fixed label.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 伝票区分の名称を表示するクラス
	/// </summary>
	public class 伝票区分名称
	{
		/// <summary>
		/// 呼出しもとで変更が行われた時に、その数値を判定し対応する文字列に変換するメソッド。
		/// </summary>
		/// <param name="伝票区分">変更が行われた値を受け取ります。</param>
		/// <returns>変更が行われた値に対応する文字列を返します。</returns>
		public string DerivedLC(int 伝票区分)
		{
			switch (伝票区分)
			{
				case Hanbai.Item.伝票区分.売上:	return "売上";
				case Hanbai.Item.伝票区分.返品:	return "返品";
				case Hanbai.Item.伝票区分.値引:	return "値引";
				case Hanbai.Item.伝票区分.現金売上:    return "現金売上";
				case Hanbai.Item.伝票区分.現金返品:    return "現金返品";
				case Hanbai.Item.伝票区分.現金値引:    return "現金値引";
				// Any code outside the six constants yields an empty string rather than an error.
				default:	return string.Empty;
			}
		}

	}
}
