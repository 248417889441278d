/*
 * Derives a tax-rate name from a tax-rate code by fetching the code through the tax-rate master on
 * the form's common object.
 */
namespace Hanbai.Item {
    using SyveTec;
    using AppliTech.WorkFrame;

    public class 税率名称 : InteractiveItem {
        public interface Common {
            税率マスタ 税率マスタ { get; set; }
        }
        public string Derived(FormBase fb, WrpInteger 税率コード) {
            Common common = (Common)fb.getCommon();

            // A null code returns a null name without touching the master.
            if (object.ReferenceEquals(税率コード, null)) {
                return null;
            }

            if (!common.税率マスタ.FetchQuick(税率コード)) {
                return null;
            }

            return common.税率マスタ.Data.Get税率名称();
        }
    }
}
