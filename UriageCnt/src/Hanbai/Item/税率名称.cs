/*
 * Derives the display name of a tax-rate code from the tax-rate master, returning null for a
 * missing or unknown code.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 税率名称 の概要の説明です。
	/// </summary>
	public class 税率名称 : InteractiveItem
	{
		public string Derived(FormBase fb, WrpInteger 税率コード)
		{
			Common common = (Common)fb.getCommon();
			if (税率コード == null) return null;
			if (!common.税率マスタ.FetchQuick(税率コード)) return null;
			return common.税率マスタ.Data.Get税率名称();
		}

		public interface Common
		{
			税率マスタ 税率マスタ
			{
				get;
				set;
			}
		}
	}
}
