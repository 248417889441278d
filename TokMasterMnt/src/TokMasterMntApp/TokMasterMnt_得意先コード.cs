using SyveTec;
using AppliTech.WorkFrame;
using Hanbai;
using System;
using System.Windows.Forms;

namespace TokMasterMntApp
{
    /// <summary>
    /// Customer-code key item for this screen: the code must be new in add mode and must exist in
    /// select mode.
    /// </summary>
    public class TokMasterMnt_得意先コード : MainKeyItem
    {
        public interface Common
        {
            得意先マスタ 得意先マスタ { get; set; }
        }

        public bool TokMasterMnt_得意先コード_Response(FormBase FB, int Cd_Error)
        {
            return Response(FB, Cd_Error);
        }
        public bool TokMasterMnt_得意先コード_Open(FormBase FB)
        {
            // Add mode and select mode show different help, so both sets are filled when the field
            // opens.
            this.AppendingHelpMessage = new string[]
            {
                "得意先コードを入力して下さい。",
                "現在追加モードです。",
                "新しい得意先コードを入力して下さい。既に存在するデータと重複するコードを入力するとエラーになります。"
            };
            this.SelectingHelpMessage = new string[]
            {
                "得意先コードを入力して下さい。",
                "現在選択モードです。",
                "得意先コードを入力すると、該当するコードのデータを表示し、内容を編集することができるようになります。"
            };
            return true;
        }

        public string TokMasterMnt_得意先コード_Prompt(FormBase FB)
        {
            return Prompt(FB);
        }
        public bool TokMasterMnt_得意先コード_Help(FormBase FB)
        {
            return Help(FB);
        }
        public string TokMasterMnt_得意先コード_Slist(
            FormBase FB,
            Control CT_得意先コード)
        {
            AbstractSListBox2 sListWindow = this.SlistObject(FB, CT_得意先コード);
            // Takes the selected entry as a string of 8 characters, the length of a customer code.
            return sListWindow.GetSelectedAsString(8);
        }

        protected override AbstractSListBox2 GetSlistWindow(FormBase FB)
        {
            return new 得意先コードSList(FB);
        }

        public int TokMasterMnt_得意先コード_Check(
            FormBase FB,
            string 得意先コード)
        {
            Common c = (Common)FB.getCommon();
            得意先マスタ tok = c.得意先マスタ;

            // An empty code returns CheckOK before the existence check, so the master is never
            // queried for it.
            if (得意先コード.Length == 0)
            {
                // ナビゲートボタンが押下された場合は、ここで抜ける
                return CheckOK;
            }

            try
            {
                // FetchQuick's hit or miss is passed to CheckExist, which decides by mode whether
                // the code may or must exist.
                return CheckExist(FB, tok.FetchQuick(得意先コード));
            }
            catch (Exception x)
            {
                Console.WriteLine(x.ToString());
                // Any exception during the check is logged to the console and reported as error
                // code 999.
                return 999;
            }
        }
    }
}
