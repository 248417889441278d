/*
 * Supports the product-code field. It turns SHO_CODE_NOT_FOUND into a message, opens a
 * candidate-list window and returns the code the user picked, and sets the help text. Unlike the
 * fixed lists of the code fields, this window is created once and then passed through UpdateList
 * with the current form on each later call before it is shown.
 */
using System;
using System.Windows.Forms;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 商品コード : InteractiveItem
    {
        #region "Checksセクション"

        /// <summary>
        /// In this class the code is only mapped to a message in Response; no check here raises it.
        /// </summary>
        public const int SHO_CODE_NOT_FOUND = 1020;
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
            // Codes other than SHO_CODE_NOT_FOUND display nothing, and the method returns true in
            // all cases.
            switch (Cd_Error)
            {
                case SHO_CODE_NOT_FOUND:
                    DisplayMessage(FB, "商品コードが見つかりませんでした。");
                    break;
                default:
                    break;
            }
            return true;
        }

        // この項目の候補一覧ウィンドウ
        private 商品コードSList SlistWindow;
        // =====================================================================
        // この項目の候補一覧ウィンドウの起動
        // for Handy design under Windows Forms
        // 引数：[Input]
        //       FormBase FB
        //       Control CT_商品コード コントロールのダブルクリック、又は、HelpKeyDownF1 退避先
        // 戻り値：
        //       String 商品コードを戻す
        // =====================================================================
        public String Slist(FormBase FB, Control CT_商品コード)
        {
            // The first call builds the window from FB. Later calls keep it and call UpdateList
            // with the FB passed in before showing it again.
            if (SlistWindow == null)
            {
                SlistWindow = new 商品コードSList(FB);
            }
            else
            {
                SlistWindow.UpdateList(FB);
            }
            SlistWindow.SetTargetControl(CT_商品コード);
            SlistWindow.ShowDialog();
            // Returns whatever GetSelectedValue yields once the modal dialog has closed.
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
                "商品コードを入力して下さい。",
                "販売した商品のコードを入力します。",
                "コードがわからない時は、［ 候補 ］ボタンをクリックして一覧を表示してから選択して下さい。"
            };
            return true;
        }
        #endregion "Openセクション"
    }
}
