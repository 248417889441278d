using SyveTec;
using AppliTech;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 支払日項目
	/// <para>得意先マスタから取得する。</para>
	/// </summary>
	public partial class 支払日 : Hinichi
	{
		public WrpInteger Derived( FormBase FB,string 得意先コード)
		{
			// The cast throws unless the form's common object implements Common.
			Common common = (Common)FB.getCommon();
			得意先マスタ master = common.得意先マスタ;
			// Null is returned when the customer code is not found.
			if (!master.FetchQuick(得意先コード))
			{
				return null;
			}
			return master.Data.Get支払日();
		}

		public interface Common
		{
			得意先マスタ 得意先マスタ { get; set; }
		}
	}
}
