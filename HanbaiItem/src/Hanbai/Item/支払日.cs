/*
 * Supplies the help text for the payment-day input item through Open; the rest of the item's
 * behaviour is inherited from SyveTec.Hinichi.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;
using SyveTec;

namespace Hanbai.Item
{
    /**************************************************************************************/
    /// <summary>
    /// 支払日クラス
    /// </summary>
	public partial class 支払日:SyveTec.Hinichi
	{
        #region Openメソッド
        /**********************************************/
        /// <summary>
        /// 気を付けて入力する項目
        /// </summary>
        public bool Open (FormBase FB)
        {
            // Open only replaces HelpSentence and always returns true; the lines ask for a day
            // from 1 to 30, or 99 for end-of-month payment.
            this.HelpSentence = new string [] { "支払日を入力して下さい。",
                                                "支払日を入力します。1 ～ 30 の日で指定して下さい。",
                                                "但し、末日払の場合、99 を入力して下さい。"};
            return true;
        }
        #endregion



	}
}
