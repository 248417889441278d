/*
 * Checks a tax-rate code against the tax-rate master and derives a product's tax-rate code from
 * the product master. Both methods cast the form's common object to the nested Common interface,
 * so that cast must succeed.
 */
namespace Hanbai.Item {
    using SyveTec;
    using AppliTech.WorkFrame;

    public class 税率コード : InteractiveItem {
        public interface Common {
            商品マスタ 商品マスタ { get; set; }
            税率マスタ 税率マスタ { get; set; }
        }

        public int Check(FormBase fb, WrpInteger 税率コード) {
            Common common = (Common)fb.getCommon();

            // Reuses the record already read from the database when its code matches, which avoids
            // another fetch.
            if (common.税率マスタ.IsReadFromDB() && common.税率マスタ.Data.Get税率コード().IntegerV == 税率コード.IntegerV) {
                return 0;
            }

            if (common.税率マスタ.FetchQuick(税率コード)) {
                return 0;
            }

            return TAX_CODE_NOT_FOUND;
        }
        public WrpInteger Derived(FormBase FB, string 商品コード) {
            Common common = (Common)FB.getCommon();
            商品マスタ 商品マスタ = common.商品マスタ;

            // An unknown product code yields null rather than a tax-rate code.
            if (!商品マスタ.FetchQuick(商品コード)) {
                return null;
            }

            return 商品マスタ.Data.Get税率コード();
        }

        public const int TAX_CODE_NOT_FOUND = 1040;
    }
}
