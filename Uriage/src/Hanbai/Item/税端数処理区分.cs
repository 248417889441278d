/*
 * Handles the tax rounding-method field, whose codes 1 to 3 are 切り捨て, 四捨五入 and 切り上げ. CheckLC
 * accepts those codes or an empty field, and Response explains WRONG_TAX_HASU_SHORI. Slist offers
 * the three codes in a list built on first use, and Open builds help lines from the same
 * constants. Uriage.CalcTax switches on these constants to choose the rounding mode for its
 * division.
 */
using System;
using System.Windows.Forms;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 税端数処理区分 : SyveTec.InteractiveItem
    {
        #region "Checksセクション"

        /// <summary>
        /// Uriage.CalcTax maps each of these values to a mode number for WrpDecimal.divide. Any
        /// value outside this set gets the same mode as 切り捨て there.
        /// </summary>
        public const int 切り捨て = 1;
        public const int 四捨五入 = 2;
        public const int 切り上げ = 3;

        public const int WRONG_TAX_HASU_SHORI = 10030;
        public int CheckLC(WrpInteger 税端数処理区分)
        {
            // An empty field is accepted.
            if (税端数処理区分 == null) { return 0; }
            if (税端数処理区分.IntegerV == 切り捨て || 税端数処理区分.IntegerV == 四捨五入 || 税端数処理区分.IntegerV == 切り上げ)
            {
                return 0;
            }
            return WRONG_TAX_HASU_SHORI;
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
                case WRONG_TAX_HASU_SHORI:
                    // Other codes display nothing, and true is returned either way.
                    DisplayMessage(FB, "消費税端数処理区分が正しくありません。");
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
        // 引数：[Input]
        //       FormBase FB
        //       Control CT_税端数処理区分 コントロールのダブルクリック、又は、HelpKeyDownF1 退避先
        // 戻り値：
        //       WrpInteger 税端数処理区分を戻す
        // =====================================================================
        public WrpInteger Slist(FormBase FB, Control CT_税端数処理区分)
        {
            // The list is built once and reused; only the target control changes between calls.
            if (SlistWindow == null)
            {
                SlistWindow = new FixedSlistBox(FB, "端数処理", 4, 3);
                SlistWindow.AddItem(切り捨て.ToString() + " 切り捨て");
                SlistWindow.AddItem(四捨五入.ToString() + " 四捨五入");
                SlistWindow.AddItem(切り上げ.ToString() + " 切り上げ");
            }
            SlistWindow.SetTargetControl(CT_税端数処理区分);
            SlistWindow.ShowDialog();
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
                "消費税端数処理区分を入力して下さい。",
                "消費税計算するときの端数処理方法を指定します。",
                "",
                "    * " + 切り捨て.ToString() + " : 切り捨て",
                "    * " + 四捨五入.ToString() + " : 四捨五入",
                "    * " + 切り上げ.ToString() + " : 切り上げ "};
            return true;
        }
        #endregion "Openセクション"
    }
}
