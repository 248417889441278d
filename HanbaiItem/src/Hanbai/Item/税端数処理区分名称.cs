/*
 * Maps a 税端数処理区分 code to its label, 切り捨て, 四捨五入 or 切り上げ, by matching the three constants; any other
 * code returns an empty string.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;
using SyveTec;

namespace Hanbai.Item
{
	public class 税端数処理区分名称
	{
		public string DerivedLC(int 税端数処理区分)
		{
            switch( 税端数処理区分 )
            {
                case Hanbai.Item.税端数処理区分.切り捨て:
                    return "切り捨て";
                case Hanbai.Item.税端数処理区分.四捨五入:
                    return "四捨五入";
                case Hanbai.Item.税端数処理区分.切り上げ:
                    return "切り上げ";
                default:
                    return string.Empty;
            }
		}

	}
}
