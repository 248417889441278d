/*
 * Turns codes 1 to 3 into fixed labels; every other value, including zero or negatives, gives an
 * empty string.
 */
using SyveTec;
using AppliTech;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	public class 税端数桁区分名称
	{
		/// <summary>
		/// 税端数桁区分の名称を返す。
		/// </summary>
		public string DerivedLC( int 税端数桁区分 )
		{
			switch (税端数桁区分)
			{
				case 1:
					return "1円未満";
				case 2:
					return "10円未満";
				case 3:
					return "100円未満";
				default:
					return string.Empty;
			}
		}
	}
}
