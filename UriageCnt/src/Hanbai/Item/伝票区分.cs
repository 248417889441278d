/*
 * Defines the six slip-type codes and their error number, gives new slips an initial type and
 * checks entered types against those codes.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 伝票区分 の概要の説明です。
    /// </summary>
	public class 伝票区分 : InteractiveItem
	{
		public const int WRONG_DEN_KUBUN = 50010;
		public const int 売上 = 11;
		public const int 返品 = 12;
		public const int 値引 = 13;
		
		public const int 現金売上 = 61;
		public const int 現金返品 = 62;
		public const int 現金値引 = 63;

		private static readonly WrpInteger INIT_VAL = new WrpInteger(売上);

		/// <summary>
		/// In add mode every new slip starts as 売上 (11) through the shared INIT_VAL object; in
		/// other modes the current value is kept.
		/// </summary>
		public WrpInteger InitValLC(WrpInteger 伝票区分, FormBase FB)
		{
			if (FB.Mode == FormBase.MODE_ADD) return INIT_VAL;
			return 伝票区分;
		}

		public int CheckLC(WrpInteger 伝票区分)
		{
			// An empty slip type passes, while any number outside the six codes, such as 14,
			// returns WRONG_DEN_KUBUN.
			if(伝票区分 == null) return 0;
			int temp = 伝票区分.IntegerV;
			if((temp == 売上) ||
				(temp == 返品) ||
				(temp == 値引) ||
				(temp == 現金売上) ||
				(temp == 現金返品) ||
				(temp == 現金値引)
				) return 0;
			return WRONG_DEN_KUBUN;
		}
	}
}
