using SyveTec;
using AppliTech;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 支払月区分項目
	/// </summary>
	public partial class 支払月区分 : InteractiveItem
	{
		/// <summary>
		/// 得意先マスタから支払月区分を取得する。
		/// </summary>
		public WrpInteger Derived( FormBase	FB,
							string			得意先コード )
		{
			// The cast throws unless the form's common object implements Common.
			Common common = (Common)FB.getCommon();
			得意先マスタ master = common.得意先マスタ;
			// Null is returned when the customer code is not found.
			if (!master.FetchQuick(得意先コード))
			{
				return null;
			}
			return master.Data.Get支払月区分();
		}

		public interface Common
		{
			得意先マスタ 得意先マスタ { get; set; }
		}
	}
}
