/*
 * Maps codes 1, 2 and 3 to fixed labels; any other int, such as 0, yields an empty string.
 */
using SyveTec;
using AppliTech;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	public class 税端数処理区分名称
	{
		/// <summary>
		/// 税端数処理区分の名称を返す。
		/// </summary>
		public string DerivedLC( int 税端数処理区分 )
		{
			switch (税端数処理区分)
			{
				case 1:
					return "切り捨て";
				case 2:
					return "四捨五入";
				case 3:
					return "切り上げ";
				default:
					return string.Empty;
			}
		}
	}
}
