/*
 * Validates a customer code against the customer master on the form's shared common.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 得意先コード の概要の説明です。
    /// </summary>
	public class 得意先コード : InteractiveItem
	{
		public const int TOK_CODE_NOT_FOUND = 1010;

		public 得意先コード()
		{
		}

		/// <summary>
		/// Returns 0 when FetchQuick finds the customer, else TOK_CODE_NOT_FOUND (1010); being
		/// virtual, a subclass may replace it.
		/// </summary>
		public virtual int Check(FormBase FB, string 得意先コード)
		{
			Common common = (Common)FB.getCommon();
			if (!common.得意先マスタ.FetchQuick(得意先コード)) return TOK_CODE_NOT_FOUND;		
			return 0;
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
