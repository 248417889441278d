using SyveTec;
using AppliTech;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 支払月区分項目
	/// </summary>
	public class 支払月区分 : InteractiveItem
	{
		public const int 当月 = 1;

		public const int 翌月 = 2;

		public const int 翌々月 = 3;



		#region CODE
		public const int WRONG_HARAI_TSUKI = 10040;
		#endregion



		/// <summary>
		/// 支払月区分の入力チェック
		/// </summary>
		public int CheckLC( WrpInteger 支払月区分 )
		{
			// An empty entry passes the check; only a value outside 1 to 3 is rejected.
			if (支払月区分 == null)
			{
				return 0;
			}

			int value = 支払月区分.IntegerV;
			if (value == 当月 || value == 翌月 || value == 翌々月)
			{
				return 0;
			}

			// Error code returned for any value other than 当月, 翌月 or 翌々月, such as 0 or 4.
			return WRONG_HARAI_TSUKI;
		}



		/// <summary>
		/// 得意先マスタから支払月区分を取得する。
		/// </summary>
		public WrpInteger Derived( FormBase	FB,
							string			得意先コード )
		{
			// The cast throws unless the form is a FormSuper with a common object implementing
			// Common.
			Common common = (Common)((FormSuper)FB).getCommon();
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
