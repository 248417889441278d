/*
 * Checks a customer rank code and looks up a customer's rank through the customer master held on
 * the form's shared common object.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	public class ランク : InteractiveItem
	{
		public const int WRONG_RANK = 10060;
		/// <summary>
		/// Null or empty passes, and only the first character is checked, so "B" and "Bx" pass
		/// while "D" returns WRONG_RANK.
		/// </summary>
		public int CheckLC( string ランク )
		{
			if (ランク == null || ランク.Length == 0) return 0;
			char ch = ランク[0];
			if ( 'A'<=ch && ch<='C' ) return 0;
			return WRONG_RANK;
		}


		/// <summary>
		/// Returns null when FetchQuick finds no customer for the code; otherwise returns the rank
		/// from the fetched row.
		/// </summary>
		public string Derived(FormBase FB, string 得意先コード)
		{
			Common common = (Common)FB.getCommon();
			if (!common.得意先マスタ.FetchQuick(得意先コード)) return null;
			return common.得意先マスタ.Data.Getランク();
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
