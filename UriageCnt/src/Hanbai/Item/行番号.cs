using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 行番号 の概要の説明です。
    /// </summary>
	public class 行番号
	{
		/// <summary>
		/// Line numbers start at 1 for the first detail row (index 0).
		/// </summary>
		public int InitValLC(int de_index)
		{
			return de_index + 1;
		}
	}
}
