/*
 * Holds only the help text for the unit-price field, which tells the user the product master price
 * appears as the initial value.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace UriageApp
{
    public class 売上単価 : SyveTec.InteractiveItem
    {
        #region "Openセクション"
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "単価を入力して下さい。",
                "販売単価を入力します。",
                "商品マスタに登録されている単価が初期表示されますので、そのままでよければ［ Enter ］キーを押下してください。"};
            return true;
        }
        #endregion "Openセクション"
    }
}
