/*
 * Derives a customer's name from the customer master, giving null when the customer code is not
 * found.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 得意先名称 の概要の説明です。
    /// </summary>
	public class 得意先名称 : InteractiveItem
	{
		public string Derived(FormBase FB, string 得意先コード)
		{
			Common common = (Common)FB.getCommon();
			得意先マスタ MT = common.得意先マスタ;
			if (!MT.FetchQuick(得意先コード)) return null;
			return MT.Data.Get得意先名称();
		}

		public interface Common
		{
			得意先マスタ 得意先マスタ
			{
				get;
				set;
			}
		}
	}
}
