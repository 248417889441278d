/*
 * Handles a flag saying whether quantity may be entered; it takes 可 (1) or 否 (2). CheckLC accepts
 * those two values or an empty field. Response explains WRONG_COUNTABLE, Slist offers both values
 * in a list built on first use, and Open writes help lines. The message, list and help are all
 * built from the constants, so they stay in step with the values.
 */
using System;
using System.Windows.Forms;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 数量入力可否区分 : SyveTec.InteractiveItem
    {
        #region "Checksセクション"

        public const int WRONG_COUNTABLE = 30010;
        public const int 可 = 1;
        public const int 否 = 2;

        public int CheckLC(WrpInteger 数量入力可否区分)
        {
            // An empty field is accepted.
            if (数量入力可否区分 == null) { return 0; }
            if (数量入力可否区分.IntegerV == 可 || 数量入力可否区分.IntegerV == 否)
            {
                return 0;
            }
            return WRONG_COUNTABLE;
        }
        #endregion "Checksセクション"

        #region "Response・Slistセクション"
        // ======================================================================
        // この項目が無効なときに、そのエラーコードを表示するのに呼ばれる関数。
        // ======================================================================
        public bool Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case WRONG_COUNTABLE:
                    // The message is built from the constants, so with the current values it names
                    // 1 for 可 and 2 for 否.
                    DisplayMessage(FB, "数量入力可否は " + 可.ToString() + "（可）か " + 否.ToString() + "（否)を指定してください。");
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
        // 戻り値：
        //       WrpInteger 数量入力可否区分を戻す
        // =====================================================================
        public WrpInteger Slist(FormBase FB, Control CT_数量入力可否区分)
        {
            if (SlistWindow == null)
            {
                // Built only on the first call; later calls reuse the two items.
                SlistWindow = new FixedSlistBox(FB, "可否", 2, 2);
                SlistWindow.AddItem(可.ToString() + " 可");
                SlistWindow.AddItem(否.ToString() + " 否");
            }
            SlistWindow.SetTargetControl(CT_数量入力可否区分);
            // Unlike the slip-type list, this dialog is shown with the form as its owner.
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
                "数量入力可否を入力して下さい。",
                "売上時に数量を指定して金額を算出するタイプの商品であるかどうかを指定します。",
                " * " + 可.ToString() + " : 可（数量を入力できる）",
                " * " + 否.ToString() + " : 否（数量を入力しない） "};
            return true;
        }
        #endregion "Openセクション"
    }
}
