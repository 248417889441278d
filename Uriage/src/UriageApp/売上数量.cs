/*
 * Supplies the help text for the quantity field; Open only assigns it and returns true.
 */
using System;
using AppliTech.WorkFrame;

namespace UriageApp
{
    /// <summary>
    /// 売上数量クラス
    /// </summary>
    public class 売上数量 : SyveTec.InteractiveItem
    {
		public bool Open(FormBase FB)
		{
			this.HelpSentence = new String[]{
				"数量を入力して下さい。",
				"販売した数量を入力します。",
				"「値引き」のような数えられない商品は数量を入力することができません。"};
			return true;
        }
    }
}
