/*
 * Handles the slip-type field, which holds one of six fixed numeric codes. CheckLC accepts those
 * codes or an empty value, and InitValLC proposes 売上 in add mode. Response shows the message for
 * WRONG_DEN_KUBUN. Slist opens a pick list of the six codes with their names and returns the
 * chosen code. The pick-list window is built on the first call and reused afterwards, and Open
 * sets the help text.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 伝票区分 : SyveTec.InteractiveItem
    {
        #region "Checksセクション"
        // 取引区分
        public const int WRONG_DEN_KUBUN = 50010;
		public const int 売上 = 11;
		public const int 返品 = 12;
		public const int 値引 = 13;
		public const int 現金売上 = 61;
		public const int 現金返品 = 62;
		public const int 現金値引 = 63;
        // ======================================================================
        // 追加モードの初期値は売上とする
        // ======================================================================
        private static readonly WrpInteger INIT_VAL = new WrpInteger(売上);
        // ======================================================================
        // この項目をモードにかかわらず検査を実施するCheck関数。
        // 戻り値　：
        // 正常時：0
        // 異常時：Cd_Error
        // ======================================================================
        public int CheckLC(WrpInteger 伝票区分)
        {
        	// A null value means nothing was entered and is accepted.
        	if (伝票区分 == null){return 0;}
            int 区分 = 伝票区分.IntegerV;
            // These six codes are the same ones Slist offers, so a code added here must also be
            // added to that list.
            if (区分 == 売上 || 区分 == 返品 || 区分 == 値引 || 区分 == 現金売上 || 区分 == 現金返品 || 区分 == 現金値引)
            {
                return 0;
            }
            return WRONG_DEN_KUBUN;
        }
        #endregion "Checksセクション"

        #region "InitVal・Response・Formatセクション"
        // ======================================================================
        // 項目の初期値表示専用関数。
        // 追加モードの場合、売上とする
        // ======================================================================
        public WrpInteger InitValLC(WrpInteger 伝票区分, FormBase FB)
        {
            // Outside add mode the current value passes through unchanged, so an existing slip
            // keeps its type: a stored 62 stays 62.
            switch (FB.Mode)
            {
                case FormBase.MODE_ADD:
                    return INIT_VAL;
                default:
                    return 伝票区分;
            }
        }
        // ======================================================================
        // この項目が無効なときに、そのエラーコードを表示するのに呼ばれる関数。
        // In : FB        FormBase
        //      Cd_Error  エラー番号
        // ======================================================================
        public bool Response(FormBase FB, int Cd_Error)
        {
            if (Cd_Error == WRONG_DEN_KUBUN)
            {
                // Any other error code shows nothing, and the method returns true either way.
                DisplayMessage(FB, "取引区分が正しくありません。");
            }
            return true;
        }
        #endregion "InitVal・Response・Formatセクション"

        #region "Slistセクション"
        // この項目の候補一覧ウィンドウ
        private FixedSlistBox SlistWindow;
        // =====================================================================
        // この項目の候補一覧ウィンドウの起動
        // for design under Windows Forms (Handy edition)
        //
        // 引数：[Input]
        //       FormBase FB
        //       Control CT_伝票区分 メモしとく。
        //
        // 戻り値：
        //       WrpInteger 伝票区分 を戻す
        // =====================================================================
        public WrpInteger Slist(FormBase FB, System.Windows.Forms.Control CT_伝票区分)
        {
            // The list is filled only once. Later calls reuse the same window and items and only
            // retarget it to the given control.
            if (SlistWindow == null)
            {
                SlistWindow = new FixedSlistBox(FB, "取引区分", 4, 6);
                SlistWindow.AddItem(売上.ToString() + " 売上");
                SlistWindow.AddItem(返品.ToString() + " 返品");
                SlistWindow.AddItem(値引.ToString() + " 値引");
                SlistWindow.AddItem(現金売上.ToString() + " 現金売上");
                SlistWindow.AddItem(現金返品.ToString() + " 現金返品");
                SlistWindow.AddItem(現金値引.ToString() + " 現金値引");
            }
            SlistWindow.SetTargetControl(CT_伝票区分);
            SlistWindow.ShowDialog();
            // The 2 passed here matches the two-digit width of each code at the start of the items
            // above.
            return SlistWindow.GetSelectedAsInteger(2);
        }

        #endregion "Slistセクション"

        #region "Openセクション"
        // ======================================================================
        // AEのstart時に呼ばれるopen.各項目の個別なOpen処理
        // ======================================================================
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "取引区分を入力して下さい。",
                "入力中伝票の取引区分を入力します。",
                "区分がわからない時は、［ 候補 ］ボタンをクリックして一覧を表示してから選択して下さい。",
                "現在、この項目にはメモとしての意味合いしかありません。"};
            return true;
        }
        #endregion "Openセクション"

    }
}
