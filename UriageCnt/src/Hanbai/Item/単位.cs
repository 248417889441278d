/*
 * Derives the 単位 shown for a 商品コード by fetching the product from the 商品マスタ held in the form's
 * common area.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
    /// <summary>
    /// 単位派生項目。
    /// </summary>
    public class 単位 : InteractiveItem {
		
        /// <summary>
  	    /// 単位派生項目Common領域定義。
  	    /// 業務ごとの必要に応じて変更する。
        /// </summary>
        public interface Common {
            /// <value>商品マスタ</value>
            商品マスタ 商品マスタ{get; set;}
           }
		
        /// <summary>
        /// フォームに単位を設定する(商品コード)。
        /// </summary>
        /// <param name="FB">フォームベース(実際はUriageFormBase)。</param>
	    /// <param name="商品コード">オリジナル指導項目の商品コード。</param>
        public string Derived(FormBase FB, string 商品コード) {
            // The cast throws InvalidCastException if the form's common object does not implement
            // this Common interface.
            Common common = (Common) FB.getCommon();

            商品マスタ 商品 = common.商品マスタ;
            // Returns null when FetchQuick finds no product for the code, leaving the derived item
            // empty.
            if (!商品.FetchQuick(商品コード)) {
                return null;
            }
		
            return 商品.Data.Get単位();
        }
    }
}
