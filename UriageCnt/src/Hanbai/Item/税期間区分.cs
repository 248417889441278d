/*
 * Checks a 税期間区分 code against its three allowed values and derives the code from the customer
 * record fetched for a 得意先コード.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
	/// <summary>
	/// 税期間区分派生項目。
	/// </summary>
	public class 税期間区分 : InteractiveItem {
        // 入力チェック値
        public const int WRONG_TAX_KUBUN = 10010;   // 税期間区分 入力エラー
        /// <summary>
        /// CheckLC accepts only these three codes and rejects every other integer.
        /// </summary>
        public const int 請求単位 = 1;    // 請求単位
        public const int 伝票単位 = 2;    // 伝票単位
        public const int 明細単位 = 3;    // 明細単位

        public int CheckLC(WrpInteger 税期間区分) {
            // nullチェック
            // ・派生項目が動いたけど、値が入っているじゃんというケース
            // ・遷移してきたけど値が入ってないじゃんというケース
            // で利用する
            if(税期間区分 == null) {
                return 0;
            }

            int tax = 税期間区分.IntegerV;
            // For example, 2 passes and returns 0, while 0 or 4 returns WRONG_TAX_KUBUN (10010).
            if (tax == 請求単位 || tax == 伝票単位 || tax == 明細単位) {
                return 0;
            } else {
                return WRONG_TAX_KUBUN;
            }

        }

		/// <summary>
		/// 税期間区分派生項目Common領域定義。
		/// 業務ごとの必要に応じて変更する。
		/// </summary>
		public interface Common {
			/// <value>得意先マスタ</value>
			得意先マスタ 得意先マスタ { get; set; }
		}

		/// <summary>
		/// フォームに税期間区分を設定する(得意先コード)。
		/// </summary>
		/// <param name="Fb">フォームベース(実際はUriageFormBase)。</param>
		/// <param name="得意先コード">オリジナル指導項目の得意先コード。</param>
		public WrpInteger Derived(FormBase Fb, string 得意先コード) {

			// The cast fails with InvalidCastException if the form's common object does not
			// implement Common.
			Common common = (Common)Fb.getCommon();

			得意先マスタ 得意先 = common.得意先マスタ;
			// Returns null when the customer cannot be fetched, so no code is derived.
			if (!得意先.FetchQuick(得意先コード)) {
				return null;
			}
			return 得意先.Data.Get税期間区分();
		}
	}
	
}
