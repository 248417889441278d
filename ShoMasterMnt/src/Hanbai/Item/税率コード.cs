/*
 * Validates and derives a product's tax-rate code. Check confirms that a code exists in the shared
 * 税率マスタ, and Derived reads a product's code from the shared 商品マスタ. Response maps
 * TAX_CODE_NOT_FOUND to a message, Slist shows a refreshable pick list, and Open sets help lines
 * that list the codes. Check and Derived depend on the form's common object implementing the
 * nested Common interface.
 */
using SyveTec;
using AppliTech.WorkFrame;
using System.Windows.Forms;

namespace Hanbai.Item
{
    /// <summary>
    /// 税率コード
    /// </summary>
    public class 税率コード : InteractiveItem
    {
        public interface Common
        {
            商品マスタ 商品マスタ { get; set; }
            税率マスタ 税率マスタ { get; set; }
        }

        public const int TAX_CODE_NOT_FOUND = 1040;
        /// <summary>
        /// Created on the first Slist call and refreshed through UpdateList on later calls rather
        /// than rebuilt.
        /// </summary>
        税率コードSList SlistWindow;

        public bool Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case TAX_CODE_NOT_FOUND:
                    DisplayMessage(FB, "消費税コードが見つかりませんでした。");
                    break;
            }
            return true;
        }
        public WrpInteger Slist(FormBase FB, Control CT_税率コード)
        {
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
        public bool Open(FormBase FB)
        {
            this.HelpSentence = new string[]{
                "消費税コードを入力して下さい。",
                "消費税の扱いを決定するコードを入力します。",
                "",
                "    * 1 : 外税　5 %",
                "    * 2 : 外税　3 %",
                "    * 3 : 内税",
                "    * 4 : 非課税 "};
            return true;
        }

        /// <summary>
        /// 業務アイテムの正当性チェック
        /// </summary>
        /// <param name="fb">FormBaseオブジェクト</param>
        /// <returns>業務アイテムの正当性</returns>
        public int Check(FormBase fb,
            WrpInteger 税率コード)
        {
            Common c = (Common)fb.getCommon();

            // 未入力のコードはどの税率も指さない
            if (税率コード == null) { return TAX_CODE_NOT_FOUND; }

            // If the record already loaded has the same code, no new fetch is made.
            if (c.税率マスタ.IsReadFromDB() && c.税率マスタ.Data.Get税率コード().IntegerV == 税率コード.IntegerV)
            {
                return CheckOK;
            }

            // Otherwise the code is looked up, and the FetchQuick result decides between CheckOK
            // and TAX_CODE_NOT_FOUND. For example, with code 2 already loaded, entering 2 returns
            // at once, while entering 3 triggers this fetch.
            if (c.税率マスタ.FetchQuick(税率コード))
            {
                return CheckOK;
            }
            else
            {
                return TAX_CODE_NOT_FOUND;
            }
        }

        public WrpInteger Derived(
            AppliTech.WorkFrame.FormBase FB,
            string 商品コード
            )
        {
            Common c = (Common)FB.getCommon();
            商品マスタ sho = c.商品マスタ;
            // Yields null for a product code with no record, and otherwise the tax-rate code
            // stored on that product.
            if (sho.FetchQuick(商品コード))
            {
                return sho.Data.Get税率コード();
            }
            else
            {
                return null;
            }
        }

    } // End of Class
} // End of namespace
