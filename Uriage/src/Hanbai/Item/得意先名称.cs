/*
 * Holds only the help text for the customer-name field, set when Open runs. It adds no checks,
 * initial values or lists.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 得意先名称 : SyveTec.InteractiveItem
    {
        #region "Openセクション"
        // ======================================================================
        // AEのstart時に呼ばれるopen.各項目の個別なOpen処理
        // ======================================================================
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "得意先名を入力して下さい。",
                "得意先名を、漢字（ひらがな・カタカナ等）で入力して下さい。",
                "入力可能文字数は、いわゆる全角文字で20字です。"};
            return true;
        }
        #endregion "Openセクション"
    }
}
