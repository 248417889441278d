/*
 * Supplies the tax-rate name for display. Derived looks the given tax-rate code up in the shared
 * 税率マスタ and returns its name, and Open sets the help lines.
 */
using SyveTec;
using AppliTech.WorkFrame;
namespace Hanbai.Item
{
    /// <summary>
    /// 税率名称
    /// </summary>
    public class 税率名称 : InteractiveItem
    {
        public interface Common
        {
            税率マスタ 税率マスタ { get; set; }
        }



        public bool Open(FormBase FB)
        {
            this.HelpSentence = new string[]{
				"消費税名を入力して下さい。",
				"消費税の内容と税率を説明する表示名を入力します。"
            };
            return true;
        }
        public string Derived(
            AppliTech.WorkFrame.FormBase fb,
            AppliTech.WorkFrame.WrpInteger 税率コード
            )
        {
            Common c = (Common)fb.getCommon();

            // A null code, or one that FetchQuick cannot find, gives null rather than a name.
            if (税率コード == null) { return null; }
            if (c.税率マスタ.FetchQuick(税率コード))
            {
                return c.税率マスタ.Data.Get税率名称();
            }
            else
            {
                return null;
            }
        }
    }
}
