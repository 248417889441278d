using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
	/// <summary>
	/// 商品名称派生項目。
	/// </summary>
	public class 商品名称 : InteractiveItem {
		
		/// <summary>
		/// 商品名称派生項目Common領域定義。
		/// 業務ごとの必要に応じて変更する。
		/// </summary>
		public interface Common {
			/// <value>商品マスタ</value>
			商品マスタ 商品マスタ{get; set;}
		}
  	
	  /// <summary>
	  /// フォームに商品名称を設定する(商品コード)。
	  /// </summary>
	  /// <param name="FB">フォームベース(実際はUriageFormBase)。</param>
		/// <param name="商品コード">オリジナル指導項目の商品コード。</param>
	
		public  string Derived(FormBase FB, string 商品コード) {
  	
			// The form's common area must implement 商品名称.Common, or this cast throws.
			Common common = (Common) FB.getCommon();

			商品マスタ 商品 = common.商品マスタ;
			// Returns null when the product code is not found, so the name is left unset.
			if (!商品.FetchQuick(商品コード)) {
				return null;
            }

			return 商品.Data.Get商品名称();
	  }
	   
	}
	
}
