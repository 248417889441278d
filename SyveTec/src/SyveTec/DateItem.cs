/*
 * Base for yyyy-MM-dd input items: CheckLC accepts empty or mask-only input and exact dates,
 * otherwise returns WRONG_DATE, and Response shows the red message for it.
 */
using System;
using System.Globalization;
using AppliTech.WorkFrame;

namespace SyveTec
{
	/// <summary>
	/// 日付(yyyy-MM-dd)項目の基底クラスです。
	/// </summary>
	public abstract class DateItem : InteractiveItem
	{
		public const int WRONG_DATE = 60;

		// 追加モード以外の初期値(空)
		public string InitValLC()
		{
			return string.Empty;
		}

		public int CheckLC(string Date)
		{
			// 未入力(空またはマスクのみ "-  -")はエラーにしません。
			if (Date == null || Date.Replace("-", "").Trim().Length == 0) return CheckOK;
			DateTime d;
			// Parsing is exact and culture-independent, so missing zero padding or any other
			// separator fails with WRONG_DATE.
			if (DateTime.TryParseExact(Date.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
				return CheckOK;
			return WRONG_DATE;
		}

		public override bool Response(FormBase FB, int Cd_Error)
		{
			if (Cd_Error == WRONG_DATE)
				DisplayMessage(FB, "日付が正しくありません。");
			return true;
		}
	}
}
