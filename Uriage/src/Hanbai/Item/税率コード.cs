/*
 * Supports the tax-rate code field. Response turns TAX_CODE_NOT_FOUND into a message. Slist opens
 * a candidate window that is created on first use and refreshed with UpdateList afterwards, then
 * returns the chosen code as a WrpInteger. Open sets the help text.
 */
using System;
using System.Windows.Forms;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 税率コード : SyveTec.InteractiveItem
    {
        #region "Checksセクション"

        /// <summary>
        /// Only Response uses this code here; nothing in this class raises it.
        /// </summary>
        public const int TAX_CODE_NOT_FOUND = 1040;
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
            // Other codes show nothing, and true is returned in every case.
            switch (Cd_Error)
            {
                case TAX_CODE_NOT_FOUND:
                    DisplayMessage(FB, "消費税コードが見つかりませんでした。");
                    break;
                default:
                    break;
            }
            return true;
        }

        // この項目の候補一覧ウィンドウ
        private 税率コードSList SlistWindow;
        // =====================================================================
        // この項目の候補一覧ウィンドウの起動
        // for Handy design under Windows Forms
        // 引数：[Input]
        //       FormBase FB
        //       Control CT_税率コード コントロールのダブルクリック、又は、HelpKeyDownF1 退避先
        // 戻り値：
        //       WrpInteger 税率コードを戻す
        // =====================================================================
        public WrpInteger Slist(FormBase FB, Control CT_税率コード)
        {
            // The window is kept between calls; each later call refreshes it with the FB passed in
            // before it is shown.
            if (SlistWindow == null)
            {
                SlistWindow = new 税率コードSList(FB);
            }
            else
            {
                SlistWindow.UpdateList(FB);
            }
            SlistWindow.SetTargetControl(CT_税率コード);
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
            // The codes and rates in these help lines are plain text tied to no constant, so they
            // must be edited by hand if the tax codes change.
            HelpSentence = new String[]{
                "消費税コードを入力して下さい。",
                "消費税の扱いを決定するコードを入力します。",
                "",
                "    * 1 : 外税　5 %",
                "    * 2 : 外税　3 %",
                "    * 3 : 内税",
                "    * 4 : 非課税 "};
            return true;
        }
        #endregion "Openセクション"
    }
}
