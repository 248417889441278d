/*
 * Turns the quantity-entry permission code into its display label.
 */
namespace Hanbai.Item
{
	public class 数量入力可否区分名称
	{
		public string DerivedLC(AppliTech.WorkFrame.WrpInteger 数量入力可否区分)	{
			//	抽出データは null か？
			if (数量入力可否区分 == null) return string.Empty;

			switch (数量入力可否区分.intValue()) {
				case Item.数量入力可否区分.可:  return "可";
				case Item.数量入力可否区分.否:  return "否";
				// Any value other than 可 or 否 shows as an empty string, the same as null input.
				default: return string.Empty;
			}
		}
	}
}
