/*
 * Handles the field that chooses the digit position at which tax is rounded: 一円単位 (1), 十円単位 (2) or
 * 百円単位 (3). CheckLC accepts those codes or an empty field and returns WRONG_TAX_HASU_KETA
 * otherwise, and Response shows its message. Slist offers the three codes in a list built on first
 * use and shown with the form as owner. Open writes help lines from the constants. Uriage.CalcTax
 * uses the value directly as a shift count.
 */
using System;
using System.Windows.Forms;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 税端数桁区分 : SyveTec.InteractiveItem
    {
        #region "Checksセクション"

        /// <summary>
        /// CalcTax shifts the decimal point by the value minus one. So 1 means no shift, 2 shifts
        /// one place (tens of yen) and 3 shifts two places (hundreds).
        /// </summary>
        public const int 一円単位 = 1;
        public const int 十円単位 = 2;
        public const int 百円単位 = 3;

        public const int WRONG_TAX_HASU_KETA = 10020;
        public int CheckLC(WrpInteger 税端数桁区分)
        {
        	// An empty field is accepted.
        	if (税端数桁区分 == null) {return 0;}
            // Any value other than the three codes, such as 0 or 4, is rejected.
            if (!(税端数桁区分.IntegerV == 一円単位 || 税端数桁区分.IntegerV == 十円単位 || 税端数桁区分.IntegerV == 百円単位))
            {
                return WRONG_TAX_HASU_KETA;
            }
            return 0;
        }
        #endregion "Checksセクション"

        #region "Response・Slistセクション"
        // ======================================================================
        // この項目が無効なときに、そのエラーコードを表示するのに呼ばれる関数。
        // In : FB               --> 使用する FormBase
        //      Cd_Error          --> エラー番号
        // Out: True
        // ======================================================================
        public bool Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case WRONG_TAX_HASU_KETA:
                    DisplayMessage(FB, "消費税端数処理桁が正しくありません。");
                    break;
                default:
                    break;
            }
            return true;
        }

        // この項目の候補一覧ウィンドウ
        private FixedSlistBox SlistWindow;
        // =====================================================================
        // この項目の候補一覧ウィンドウの起動
        // for design under Windows Forms (Handy edition)
        // 引数：[Input]
        //       FormBase FB
        //       Control CT_税端数桁区分 コントロールのダブルクリック、又は、HelpKeyDownF1 退避先
        // 戻り値：
        //       WrpInteger 税端数桁区分を戻す
        // =====================================================================
        public WrpInteger Slist(FormBase FB, Control CT_税端数桁区分)
        {
            if (SlistWindow == null)
            {
                // Built only on the first call; the same three items serve every later call.
                SlistWindow = new FixedSlistBox(FB, "端数桁", 4, 3);
                SlistWindow.AddItem(一円単位.ToString() + " 一円単位");
                SlistWindow.AddItem(十円単位.ToString() + " 十円単位");
                SlistWindow.AddItem(百円単位.ToString() + " 百円単位");
            }
            SlistWindow.SetTargetControl(CT_税端数桁区分);
            SlistWindow.ShowDialog(FB.myForm);
            // The 1 matches the single-digit codes at the start of each item.
            return SlistWindow.GetSelectedAsInteger(1);
        }
        #endregion "Response・Slistセクション"

        #region "Openセクション"
        // ======================================================================
        // AEのstart時に呼ばれるopen.各項目の個別なOpen処理
        // ======================================================================
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "消費税端数桁区分を入力して下さい。",
                "消費税計算するときに端数を丸める桁位置を指定します。",
                "",
                "    * " + 一円単位.ToString() + " : 1円未満",
                "    * " + 十円単位.ToString() + " : 10円未満",
                "    * " + 百円単位.ToString() + " : 100円未満 "};
            return true;
        }
        #endregion "Openセクション"
    }
}
