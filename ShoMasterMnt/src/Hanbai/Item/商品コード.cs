/*
 * Validates a product code and helps the user enter one. Check looks the code up through the 商品マスタ
 * held by the form's common object and returns SHO_CODE_NOT_FOUND when the fetch fails. Response
 * turns that code into a message. Slist opens a pick list and returns the chosen value, and Open
 * sets the help lines.
 */
using SyveTec;
using AppliTech.WorkFrame;
using System.Windows.Forms;

namespace Hanbai.Item
{
    public class 商品コード : InteractiveItem
    {
        public interface Common
        {
            商品マスタ 商品マスタ { get; set; }
        }


        public const int SHO_CODE_NOT_FOUND = 1020;
        /// <summary>
        /// Created on the first Slist call and reused afterwards; later calls refresh its contents
        /// with UpdateList instead of building a new window.
        /// </summary>
        商品コードSList SlistWindow;

        public bool Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case SHO_CODE_NOT_FOUND:
                    DisplayMessage(FB, "商品コードが見つかりませんでした。");
                    break;
            }
            // Codes other than SHO_CODE_NOT_FOUND show no message, yet true is still returned.
            return true;
        }
        public string Slist(FormBase FB, Control CT_商品コード)
        {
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
            return SlistWindow.GetSelectedValue();
        }
        public bool Open(FormBase FB)
        {
            this.HelpSentence = new string[]{
                "商品コードを入力して下さい。",
                "販売した商品のコードを入力します。",
                "コードがわからない時は、［ 候補 ］ボタンをクリックして一覧を表示してから選択して下さい。" };
            return true;
        }
        public int Check(
            FormBase FB,
            string 商品コード
            )
        {
            Common c = (Common)FB.getCommon();
            商品マスタ sho = c.商品マスタ;

            // 商品コードがレコードを指しているかどうか調べる
            if (!sho.FetchQuick(商品コード))
            {
                return SHO_CODE_NOT_FOUND;
            }
            else
            {
                return CheckOK;
            }
        }
    }
}
