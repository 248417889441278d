using SyveTec;
using AppliTech;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 締日項目。
	/// </summary>
	public partial class 締日 : Hinichi
	{
		/// <summary>
		/// 得意先マスタから締日を取得する。
		/// </summary>
		public WrpInteger Derived( FormBase FB,string 得意先コード )
		{
			// The form's common object must implement this class's Common interface, or the cast
			// throws.
			Common common = (Common)FB.getCommon();
			得意先マスタ master = common.得意先マスタ;
			// Returns null when the customer code is not found.
			if (!master.FetchQuick(得意先コード))
			{
				return null;
			}
			return master.Data.Get締日();
		}

		public interface Common
		{
			得意先マスタ 得意先マスタ { get; set; }
		}
	}
}
