/*
 * Supports the customer-code field in the same way as the product-code item. Response turns
 * TOK_CODE_NOT_FOUND into a message. Slist creates a candidate window on first use, refreshes it
 * through UpdateList on later calls, shows it modally and returns the selected code. Open sets the
 * help text.
 */
using System;
using System.Windows.Forms;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 得意先コード : InteractiveItem
    {
        #region "Checksセクション"

        /// <summary>
        /// Only Response uses this code here; nothing in this class raises it.
        /// </summary>
        public const int TOK_CODE_NOT_FOUND = 1010;
        #endregion "Checksセクション"

        #region "Response・Slistセクション"
        // ======================================================================
        // この項目が無効なときに、そのエラーコードを表示するのに呼ばれる関数。
        // In : FB               --> 使用する FormBase
        //      Cd_Error          --> エラー番号
        // Out: True
        // ======================================================================
        public virtual bool Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case TOK_CODE_NOT_FOUND:
                    DisplayMessage(FB, "得意先コードが見つかりませんでした。");
                    break;
                default:
                    break;
            }
            return true;
        }

        // この項目の候補一覧ウィンドウ
        private 得意先コードSList SlistWindow;
        // =====================================================================
        // この項目の候補一覧ウィンドウの起動
        // for Handy design under Windows Forms
        // 引数：[Input]
        //       FormBase FB
        //       Control CT_得意先コード コントロールのダブルクリック、又は、HelpKeyDownF1 退避先
        // 戻り値：
        //       String 得意先コードを戻す
        // =====================================================================
        public string Slist(FormBase FB, Control CT_得意先コード)
        {
            // Created once per item object; later calls reuse it and call UpdateList with the FB
            // passed in.
            if (SlistWindow == null)
            {
                SlistWindow = new 得意先コードSList(FB);
            }
            else
            {
                SlistWindow.UpdateList(FB);
            }
            // The target control is reset on every call, so one window serves whichever control
            // opened it.
            SlistWindow.SetTargetControl(CT_得意先コード);
            SlistWindow.ShowDialog();
            return SlistWindow.GetSelectedValue();
        }
        #endregion "Response・Slistセクション"

        #region "Openセクション"
        // ======================================================================
        // AEのstart時に呼ばれるopen.各項目の個別なOpen処理
        // ======================================================================
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "得意先コードを入力して下さい。",
                "入力中伝票の得意先コードを入力します。",
                "コードがわからない時は、［ 候補 ］ボタンをクリックして一覧を表示してから選択して下さい。"
            };
            return true;
        }
        #endregion "Openセクション"
    }
}
