/*
 * Checks a 支払月区分 code against the three allowed values and derives the code from the customer
 * master for a given 得意先コード.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
    /// <summary>
    /// 支払月区分項目。
    /// </summary>
    public class 支払月区分 : InteractiveItem {
        // 支払月区分 正しくない値が入力された場合のエラー番号
        public const int WRONG_HARAI_TSUKI = 10040;
        
        // 支払月区分コード
        public const int 当月     = 1;   // 当月
        public const int 翌月     = 2;   // 翌月
        public const int 翌々月   = 3;   // 翌々

        public int CheckLC(WrpInteger 支払月区分) {
            // nullチェック
            if (支払月区分 == null) {
                // A null value counts as valid here and returns 0, so an empty item is not flagged
                // by this check.
                return 0;
            }

            int 支払月区分cd = 支払月区分.IntegerV;
            // Only 1, 2 and 3 pass; for example, 4 or 0 returns WRONG_HARAI_TSUKI (10040).
            if (支払月区分cd == 当月 || 支払月区分cd == 翌月 || 支払月区分cd == 翌々月) {
                return 0;
            } else {
                return WRONG_HARAI_TSUKI;
            }

        }


        /// <summary>
        /// 支払月区分派生項目Common領域定義。
        /// 業務ごとの必要に応じて変更する。
        /// </summary>
        public interface Common {
            /// <value>得意先マスタ</value>
            得意先マスタ 得意先マスタ { get; set; }
        }

        // 画面派生処理
        public WrpInteger Derived(FormBase FB, string 得意先コード) {
            Common common = (Common)FB.getCommon();
            得意先マスタ 得意先 = common.得意先マスタ;
            // Returns null when no customer is fetched for the code, leaving the item empty.
            if (!得意先.FetchQuick(得意先コード)) {
                return null;
            }
            return 得意先.Data.Get支払月区分();
        }
    }
	
}
