/*
 * Supplies the help text for the billing closing-day item: Open only sets HelpSentence (a day from
 * 1 to 30, or 99 for month-end closing) and returns true; the rest comes from SyveTec.Hinichi.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;
using SyveTec;

namespace Hanbai.Item
{
    /**************************************************************************************/
    /// <summary>
    /// 締日クラス
    /// </summary>
    public partial class 締日 : SyveTec.Hinichi
    {

        public bool Open (FormBase FB)
        {
            this.HelpSentence = new string [] { "締日を入力して下さい。",
                                                "請求締日を入力します。1 ～ 30 の日で指定して下さい。",
                                                "但し、末日締の場合、99 を入力して下さい。"};
            return true;
        }


    }
}
