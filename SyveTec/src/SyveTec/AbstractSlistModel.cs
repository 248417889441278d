/*
 * Base for candidate-list builders. AdjustNumberLength formats the value and pads it on the left:
 * 7, length 3, format "0", pad '0' gives "007". A null value gives pad characters only.
 */
using AppliTech.WorkFrame;

namespace SyveTec
{
	/// <summary>
	/// 候補一覧のデータ(コード + 空白 + 名称の文字列配列)を作るクラスの基底クラスです。
	/// </summary>
	public abstract class AbstractSlistModel
	{
		/// <summary>
		/// 値を書式で文字列にし、指定桁数になるまで左を埋め文字で埋めます。
		/// </summary>
		public static string AdjustNumberLength(WrpInteger Value, int Length, string Format, char Pad)
		{
			string str = (Value == null) ? string.Empty : Value.IntegerV.ToString(Format);
			return str.PadLeft(Length, Pad);
		}
	}
}
