/*
 * Holds only the help text for the tax-name field, the display name that describes a tax's kind
 * and rate; Open sets it.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 税率名称 : SyveTec.InteractiveItem
    {
        #region "Openセクション"
        // ======================================================================
        // AEのstart時に呼ばれるopen.各項目の個別なOpen処理
        // ======================================================================
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "消費税名を入力して下さい。",
                "消費税の内容と税率を説明する表示名を入力します。"
            };
            return true;
        }
        #endregion "Openセクション"
    }
}
