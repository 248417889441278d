/*
 * Supplies the help text for the payment-day item; Open assigns it and always returns true.
 */
using System;
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 支払日クラス
    /// </summary>
    public class 支払日 : SyveTec.Hinichi
    {
        public bool Open(FormBase FB)
        {
            // The help text asks for a day from 1 to 30, or 99 for month-end payment; nothing here
            // checks that range.
            this.HelpSentence = new String[]{"支払日を入力して下さい。", 
                "支払日を入力します。1 ～ 30 の日で指定して下さい。",
                "但し、末日払の場合、99 を入力して下さい。" };
            return true;
        }
    }
}
