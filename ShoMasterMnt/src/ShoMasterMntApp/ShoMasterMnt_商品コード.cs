/*
 * Handles the main key of the product master maintenance form. Check validates an entered product
 * code, enforcing the two-letter, six-digit format only in add mode, and then passes the lookup
 * result to CheckExist. Response shows the format message and defers other codes to the base
 * Response. Open sets separate help for add and select modes, and Slist lets the base class build
 * a 商品コードSList through GetSlistWindow.
 */
using SyveTec;
using AppliTech.WorkFrame;
using Hanbai;
using Hanbai.Item;
using System;
using System.Windows.Forms;

namespace ShoMasterMntApp
{
    public class ShoMasterMnt_商品コード : MainKeyItem
    {
        public const int SHOCODE_FORMAT_ERROR = 30020;

        public interface Common
        {
            商品マスタ 商品マスタ { get; set; } // 明細部データを保管したいので、共通部にも宣言しておく
        }

        public bool ShoMasterMnt_商品コード_Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case SHOCODE_FORMAT_ERROR:
                    DisplayMessage(FB, "商品コードは英字 2桁 + 数字 6桁で構成して下さい。");
                    break;
                default:
                    return Response(FB, Cd_Error);
            }

            return true;
        }
        public bool ShoMasterMnt_商品コード_Open(FormBase FB)
        {
            this.AppendingHelpMessage = new string[]
            {
                "商品コードを入力して下さい。",
                "現在追加モードです。",
                "新しい商品コードを入力して下さい。既に存在するデータと重複するコードを入力するとエラーになります。",
                "コードは英字 2 桁 + 数字 6 桁の組み合わせにしてください。（例： MM000001 ）"
            };
            this.SelectingHelpMessage = new string[]
            {
                "商品コードを入力して下さい。",
                "現在選択モードです。",
                "商品コードを入力すると、該当するコードのデータを表示し、内容を編集することができるようになります。"
            };
            return true;
        }

        public string ShoMasterMnt_商品コード_Prompt(FormBase FB)
        {
            return Prompt(FB);
        }
        public bool ShoMasterMnt_商品コード_Help(FormBase FB)
        {
            return Help(FB);
        }
        public string ShoMasterMnt_商品コード_Slist(
            FormBase FB,
            Control CT_商品コード)
        {
            AbstractSListBox2 sListWindow = this.SlistObject(FB, CT_商品コード);
            return sListWindow.GetSelectedAsString(8);
        }

        protected override AbstractSListBox2 GetSlistWindow(FormBase FB)
        {
            return new 商品コードSList(FB);
        }

        public int ShoMasterMnt_商品コード_Check(
            FormBase FB,
            string 商品コード)
        {
            Common c = (Common)FB.getCommon();
            商品マスタ sho = c.商品マスタ;

            if (商品コード.Length == 0)
            {
                // ナビゲートボタンが押下された場合は、ここで抜ける
                return CheckOK;
            }

            try
            {
                // The format rule applies only to new codes, so existing records can be selected
                // whatever their form; in both modes the FetchQuick result goes to CheckExist.
                if (FB.Mode == FormBase.MODE_ADD)
                {
                    int cd = CheckShoCodeFormat(商品コード);
                    if (cd != CheckOK) { return cd; }
                }
                return CheckExist(FB, sho.FetchQuick(商品コード));
            }
            catch (Exception x)
            {
                // Any exception from the format check or the lookup is printed to the console and
                // turned into return code 999 instead of propagating.
                Console.WriteLine(x.ToString());
                return 999;
            }
        }

        /// <summary>
        /// 商品コードの公式フォーマットを、アプリケーション側でもチェックしています。
        /// 商品コードは、「英字 2桁 + 数字 6桁」のフォーマットになっていなければなりません。
        /// </summary>
        private int CheckShoCodeFormat(string 商品コード)
        {
            // Length is tested first so that the indexed reads below stay inside the string.
            if (商品コード.Length != 8) { return SHOCODE_FORMAT_ERROR; }

            // 英字 2桁のチェック
            int i; // 変数定義のコラム制限に引っかかるため、ここで変数宣言
            // i is declared outside the loops so that the digit loop resumes at index 2. For
            // example, "MM000001" passes, "mm000001" fails at index 0 because only uppercase A to
            // Z is accepted, and "MM00001A" fails at index 7.
            for (i = 0; i < 2; i++)
            {
                char c = 商品コード[i];
                if (c < 'A' || c > 'Z') { return SHOCODE_FORMAT_ERROR; }
            }

            // 数字 6桁のチェック
            for (; i < 8; i++)
            {
                char c = 商品コード[i];
                if (c < '0' || c > '9') { return SHOCODE_FORMAT_ERROR; }
            }

            return CheckOK;
        }
    }
}
