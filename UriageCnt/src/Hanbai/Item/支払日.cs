using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
  /// <summary>
  /// 支払日派生項目。
  /// </summary>
  public class 支払日 : Hinichi {
  	
    /// <summary>
    /// 支払日派生項目Common領域定義。
    /// 業務ごとの必要に応じて変更する。
    /// </summary>
    public interface Common {
      /// <value>得意先マスタ</value>
      得意先マスタ 得意先マスタ{get; set;}
    }
  	
    /// <summary>
    /// フォームに支払日を設定する(得意先コード)。
    /// </summary>
    /// <param name="FB">フォームベース(実際はUriageFormBase)。</param>
    /// <param name="得意先コード">オリジナル指導項目の得意先コード。</param>
    public WrpInteger Derived(FormBase FB,  string 得意先コード) {
      // The form's common area must implement 支払日.Common, or this cast throws.
      Common common = (Common) FB.getCommon();
      得意先マスタ 得意先 = common.得意先マスタ;
      // Returns null when the customer is not found, so the payment day is left unset.
      if (!得意先.FetchQuick(得意先コード)) {
        return null;
      }
      return 得意先.Data.Get支払日();
    }
  }
}
