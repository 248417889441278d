/*
 * Supplies the slip-date field's initial value and help text. In add mode it proposes the date
 * captured when the item object was created, formatted as yyyy-MM-dd; in other modes it defers to
 * the base date item.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 伝票日付 : SyveTec.DateItem
    {
        /// <summary>
        /// Evaluated once, when the object is constructed, so a form left open past midnight keeps
        /// proposing the earlier day.
        /// </summary>
        internal string InitialDateStr = DateTime.Now.ToString("yyyy-MM-dd");

        #region "InitVal・Slistセクション"
        // ======================================================================
        // 項目の初期値表示専用関数。
        // 追加モードではシステム日付を初期値とする。
        // ======================================================================
        public string InitValLC(FormBase FB)
        {
            switch (FB.Mode)
            {
                case FormBase.MODE_ADD:
                    return InitialDateStr;
                default:
                    // Outside add mode the base DateItem decides the initial value.
                    return base.InitValLC();
            }
        }

        #endregion "InitVal・Slistセクション"

        #region "Openセクション"
        // ======================================================================
        // AEのstart時に呼ばれるopen.各項目の個別なOpen処理
        // ======================================================================
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "伝票日付を入力して下さい。",
                "入力中伝票の発生日付を入力します。",
                "初期値としてシステム日付が表示されます。",
                "西暦 4 桁 - 月 2 桁 - 日 2 桁 のフォーマットで入力して下さい。",
                "（ 例：2002-04-05 ） "
            };
            return true;
        }
        #endregion "Openセクション"
    }
}
