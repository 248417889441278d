using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
	/// <summary>
	/// 税率派生項目。
	/// </summary>
	public class 税率 {
		
	  /// <summary>
	  /// 税率派生項目Common領域定義。
	  /// 業務ごとの必要に応じて変更する。
	  /// </summary>
	  public interface Common {
	    /// <value>税率マスタ</value>
	    税率マスタ 税率マスタ{get; set;}
	  }
	  
	  /// <summary>
	  /// フォームに税率を設定する(税率コード)。
	  /// </summary>
	  /// <param name="fb">フォームベース(実際はUriageFormBase)。</param>
	  /// <param name="税率コード">オリジナル指導項目の税率コード。</param>
	  public WrpDecimal Derived(FormBase fb, WrpInteger 税率コード) {

	    // The form's common area must implement 税率.Common, or this cast throws.
	    Common common = (Common) fb.getCommon();
	    
	    // A blank tax-rate code gives null before the master is looked up.
	    if (税率コード == null) {
	      return null;
	    }

	    // Returns null when the code is not in the tax-rate master.
	    if (!common.税率マスタ.FetchQuick(税率コード)) {
	      return null;
	    }
	    
	    return common.税率マスタ.Data.Get税率();
	  }
	}
}
