/*
 * Handles the quantity-entry permission field, which accepts only 可 (1) or 否 (2). CheckLC
 * validates a value and Response shows the matching message. Slist offers a fixed two-entry list,
 * Open sets the help text, and Derived reads the stored value for a product code from the shared
 * 商品マスタ.
 */
using SyveTec;
using AppliTech.WorkFrame;
using System.Windows.Forms;

namespace Hanbai.Item
{
    public class 数量入力可否区分 : InteractiveItem
    {
        public interface Common
        {
            /// <summary>商品マスタオブジェクト</summary>
            商品マスタ 商品マスタ { get; set; }
        }

        /// <summary>
        /// 数量入力可否として入力できるデータはつぎのとおり：
        /// 1 : 可
        /// 2 : 否
        /// それ以外の数字が入っているとエラー
        /// </summary>
        public const int WRONG_COUNTABLE = 30010;
        public const int 可 = 1;
        public const int 否 = 2;
        FixedSlistBox SlistWindow;

        public int CheckLC(WrpInteger 数量入力可否区分)
        {
            // A missing value passes; only a present value outside 1 and 2, such as 0 or 3, yields
            // WRONG_COUNTABLE.
            if (数量入力可否区分 == null) { return AppliTech.WorkFrame.PanelSuper.CheckOK; }
            if (数量入力可否区分.IntegerV == 可 || 数量入力可否区分.IntegerV == 否) { return AppliTech.WorkFrame.PanelSuper.CheckOK; }
            return WRONG_COUNTABLE;
        }

        public bool Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case WRONG_COUNTABLE:
                    // The message is built from the constants, so it stays consistent with the
                    // values CheckLC accepts.
                    DisplayMessage(FB, "数量入力可否は " + 可 + "（可）か " + 否 + "（否)を指定してください。");
                    break;

            }
            return true;
        }
        public WrpInteger Slist(FormBase FB, Control CT_数量入力可否区分)
        {
            if (SlistWindow == null)
            {
                // Built once and kept, because its two entries never change; each entry's text
                // starts with the numeric value, for example "1 可".
                SlistWindow = new FixedSlistBox(FB, "可否", 2, 2);
                SlistWindow.AddItem(可.ToString() + " 可");
                SlistWindow.AddItem(否.ToString() + " 否");
            }
            SlistWindow.SetTargetControl(CT_数量入力可否区分);
            SlistWindow.ShowDialog(FB.myForm);
            return SlistWindow.GetSelectedAsInteger(1);
        }
        public bool Open(FormBase FB)
        {
            this.HelpSentence = new string[]
            {
                "数量入力可否を入力して下さい。",
                "売上時に数量を指定して金額を算出するタイプの商品であるかどうかを指定します。",
                " * " + 可 + " : 可（数量を入力できる）",
                " * " + 否 + " : 否（数量を入力しない） "
            };
            return true;
        }

        public WrpInteger Derived(
            AppliTech.WorkFrame.FormBase FB,
            string 商品コード
            )
        {
            Common c = (Common)FB.getCommon();
            商品マスタ sho = c.商品マスタ;
            // Returns null when the product code matches no record, and otherwise the value stored
            // on that product.
            if (sho.FetchQuick(商品コード))
            {
                return sho.Data.Get数量入力可否区分();
            }
            else 
            {
                return null;
            }
        }
    }
}
